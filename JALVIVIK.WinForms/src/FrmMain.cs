/*
 * Runs the application's main window, a single shared form with a header bar, a left navigation
 * tree and a tab area. Initialize shows a progress form while it indexes page types by class name,
 * builds the menu tree from the current user's role menus and reads paging limits from
 * configuration. Clicks on a menu node or on an avatar menu item both go through ShowForm.
 * ShowForm either handles a built-in command, opens a modal form for names ending in Edit, or
 * creates a page and adds it as a tab. A half-hourly timer re-checks authorization, and the
 * MyClosing flag decides whether closing asks for confirmation or closes without asking.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// Derives from MainBase, which supplies MainTabControl and the AddPage and SelectPage methods
    /// used here; the constructor is private, so callers get the window through Instance.
    /// </summary>
    public class FrmMain : MainBase
    {
        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>       
        #region InitializeComponent
        private void InitializeComponent()
        {
            this.Header = new Sunny.UI.UINavBar();
            this.uiAvatar = new Sunny.UI.UIAvatar();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.Aside = new Sunny.UI.UINavMenu();
            this.lbUserName = new System.Windows.Forms.Label();
            this.Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Header.Controls.Add(this.lbUserName);
            this.Header.Controls.Add(this.uiAvatar);
            this.Header.Controls.Add(this.pbLogo);
            this.Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.Header.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Header.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.Header.Location = new System.Drawing.Point(0, 35);
            this.Header.MenuHoverColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.Header.MenuSelectedColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Header.MenuStyle = Sunny.UI.UIMenuStyle.White;
            this.Header.Name = "Header";
            this.Header.Size = new System.Drawing.Size(800, 60);
            this.Header.Style = Sunny.UI.UIStyle.Custom;
            this.Header.TabIndex = 2;
            // 
            // uiAvatar
            // 
            this.uiAvatar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiAvatar.AvatarSize = 32;
            this.uiAvatar.BackColor = System.Drawing.Color.Transparent;
            this.uiAvatar.FillColor = System.Drawing.Color.LightGray;
            this.uiAvatar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiAvatar.Location = new System.Drawing.Point(752, 9);
            this.uiAvatar.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiAvatar.Name = "uiAvatar";
            this.uiAvatar.Size = new System.Drawing.Size(36, 36);
            this.uiAvatar.Style = Sunny.UI.UIStyle.Custom;
            this.uiAvatar.SymbolSize = 32;
            this.uiAvatar.TabIndex = 0;
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.FromArgb(66, 78, 98);
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLogo.Location = new System.Drawing.Point(0, 0);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(800, 60);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 0;
            this.pbLogo.TabStop = false;
            // 
            // Aside
            // 
            this.Aside.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Aside.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Aside.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Aside.Dock = System.Windows.Forms.DockStyle.Left;
            this.Aside.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.Aside.FillColor = System.Drawing.Color.WhiteSmoke;
            this.Aside.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Aside.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Aside.FullRowSelect = true;
            this.Aside.HoverColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.Aside.ItemHeight = 50;
            this.Aside.Location = new System.Drawing.Point(0, 95);
            this.Aside.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            this.Aside.Name = "Aside";
            this.Aside.SelectedColor = System.Drawing.Color.White;
            this.Aside.ShowLines = false;
            this.Aside.Size = new System.Drawing.Size(250, 355);
            this.Aside.Style = Sunny.UI.UIStyle.Custom;
            this.Aside.TabIndex = 3;
            // 
            // lbUserName
            // 
            this.lbUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbUserName.AutoSize = true;
            this.lbUserName.BackColor = System.Drawing.Color.Transparent;
            this.lbUserName.Location = new System.Drawing.Point(685, 17);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbUserName.Size = new System.Drawing.Size(58, 21);
            this.lbUserName.TabIndex = 1;
            this.lbUserName.Text = "admin";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.Aside);
            this.Controls.Add(this.Header);
            this.Name = "FrmMain";
            this.Text = "FrmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.Aside, 0);
            this.Header.ResumeLayout(false);
            this.Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Guards creation in Instance so that two threads cannot each build a window.
        /// </summary>
        private static object lockObj = new object();
        /// <summary>
        /// Holds the single window; it is set back to null when the window closes with MyClosing
        /// set, so Instance builds a fresh one next time.
        /// </summary>
        private static FrmMain frm = null;
        protected UINavBar Header;
        protected UINavMenu Aside;
        private PictureBox pbLogo;
        private UIAvatar uiAvatar;

        /// <summary>
        /// Double-checked creation: the unlocked test skips the lock once a live window exists, and
        /// the second test inside the lock stops a thread that waited on the lock from building a
        /// second window. A disposed window counts as missing and is replaced.
        /// </summary>
        public static FrmMain Instance
        {
            get
            {
                if (frm == null || frm.IsDisposed)
                {
                    lock (lockObj)
                    {
                        if (frm == null || frm.IsDisposed)
                        {
                            frm = new FrmMain();
                        }
                    }
                }
                return frm;
            }
        }

        /// <summary>
        /// 系统是否正在退出
        /// </summary>
        public bool MyClosing { get; set; } = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Maps a simple class name to its type for every concrete class in the assembly that holds
        /// PageBase. It is filled once in Initialize and read by ShowForm; on duplicate names the
        /// first type found is kept.
        /// </summary>
        private Dictionary<string, Type> dicTypeS = new Dictionary<string, Type>();
        private Label lbUserName;

        /// <summary>
        /// 外部系统授权接口，用于实现授权管理
        /// </summary>
        public static Func<Tuple<bool, string, string>> FuncGetSystemAuth = null;

        /// <summary>
        /// 系统授权定时器
        /// </summary>
        private static System.Timers.Timer taskTimer_GetSystemAuth = null;
        private FrmMain()
        {
            InitializeComponent();
            ShowIcon = true;
            // Icon and logo images are read from the images folder through the base helpers, and
            // the icon is built at 32 pixels.
            Icon = MakeIcon(GetResourcesImage(GetFile(@"images\logo.ico")), 32);
            pbLogo.Image = GetResourcesImage(GetFile(@"images\logo.png"));
            pbLogo.BackgroundImage = GetResourcesImage(GetFile(@"images\logo.png"));
            StartPosition = FormStartPosition.CenterParent;
            // Keeps the window no smaller than the primary screen's working area less 120 by 80
            // pixels; for example, a 1920 by 1040 area gives a minimum of 1800 by 960.
            MinimumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width - 120, Screen.PrimaryScreen.WorkingArea.Height - 80);
            WindowState = FormWindowState.Maximized;
            //在设计界面tabcontrol显示选项卡时会把Panelpage控件顶出去
            Controls.SetChildIndex(MainTabControl, 0);
            //设计界面如果标题栏没有在第一位会导致标题栏一直在下面
            Header.Parent = this;
            // Reparenting and then bringing Aside and the tab control to the front resets their
            // z-order, which controls the order in which docked controls are laid out, so the
            // header stays on top with the menu and tabs below it.
            Aside.Parent = this;
            MainTabControl.Parent = this;
            MainTabControl.ItemSize = new Size(180, 36);
            Aside.BringToFront();
            MainTabControl.BringToFront();
            
            // Linking the tab control lets the navigation menu open and select tabs; the colours
            // below set the dark side menu and the teal selection highlight.
            Aside.TabControl = MainTabControl;
            Aside.TabControl.TabVisible = true;
            Aside.TabControl.ShowActiveCloseButton = true;
            Aside.TabControl.Style = UIStyle.Custom;
            Aside.TabControl.TabBackColor = Color.FromArgb(250, 250, 250);
            Aside.TabControl.TabSelectedColor = Color.FromArgb(235, 243, 255);
            Aside.TabControl.TabSelectedForeColor = Color.FromArgb(73, 182, 185);
            Aside.TabControl.TabSelectedHighColor = Color.FromArgb(43, 182, 185);
            Aside.BackColor = Color.FromArgb(66, 79, 98);
            Aside.FillColor = Color.FromArgb(66, 79, 98);
            Aside.HoverColor = Color.FromArgb(83, 100, 125);
            Aside.ForeColor = Color.FromArgb(245, 245, 245);
            Aside.SelectedColor = Color.FromArgb(56, 66, 82);
            Aside.SelectedForeColor = Color.FromArgb(73, 182, 185);
            Aside.SelectedHighColor = Color.FromArgb(43, 182, 185);
            // The logo picture fills the header, so the avatar and the welcome label are placed on
            // it to draw over the image.
            uiAvatar.Parent = pbLogo;
            // A new context menu is built on every hover. Each item's Tag carries a command or
            // form name that ShowForm interprets.
            uiAvatar.MouseEnter += (s, e) =>
            {
                UIContextMenuStrip context = new UIContextMenuStrip();
                IList<KeyValuePair<string, string>> keyValuePairs = new List<KeyValuePair<string, string>>() {
                    new KeyValuePair<string, string>("FrmLogin", "切换账户"),
                    new KeyValuePair<string, string>("FrmPasswordEdit", "修改密码"),
                    new KeyValuePair<string, string>("CloseCurrentTabPage", "关闭当前页面"),
                    new KeyValuePair<string, string>("CloseOtherTabPage", "关闭其他页面"),
                    new KeyValuePair<string, string>("CloseAllTabPage", "关闭全部页面")
                };
                foreach (var k in keyValuePairs)
                {
                    var menuItem = new ToolStripMenuItem(k.Value) { Tag = k.Key };
                    menuItem.Click += (ss, ee) =>
                    {
                        if (ss is ToolStripMenuItem menu && menu.Tag != null)
                        {
                            try
                            {
                                // Wraps the tag in a temporary Menu_Info so that the built-in
                                // commands go through the same path as menu clicks.
                                ShowForm(new Menu_Info() { FormName = menu.Tag.ToString(), MenuName = menu.Text });
                            }
                            catch (Exception ex)
                            {

                                ShowException(ss, ex);
                            }
                        }
                    };
                    context.Items.Add(menuItem);
                }
                context.Show(uiAvatar, 0, uiAvatar.Height);
            };
            lbUserName.Parent = pbLogo;
            //用户名
            lbUserName.Text = $"欢迎您,{CurrentUser.UserModel?.UserName ?? ""}.所属区域:{CurrentUser.UserModel?.BusinessName ?? ""}";
            // Runs after the text is set because AutoSize changes the width. With the designer
            // width of 58 and the avatar at 752, the label would start at 686, which is 8 pixels
            // left of the avatar.
            lbUserName.Left = uiAvatar.Left - lbUserName.Width - 8;
            lbUserName.ForeColor = Color.White;
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void Initialize()
        {
            try
            {
                #region 加载界面
                // The status form counts 100 steps. The loop steps it once per pass after a random
                // delay of 1 to 19 ms, and real work happens only on the first pass of a band:
                // types at 0, the menu at 20 and paging at 30.
                UIStatusFormService.ShowStatusForm(100, "正在加载数据...");
                for (int i = 0; i < 100; i++)
                {
                    SystemEx.Delay(new Random().Next(1, 20));
                    if (i < 20)
                    {
                        SetStatusFormDescription("加载系统框架...");
                        if (i == 0)
                        {
                            //这里代码在大循环中必须只执行一次
                            dicTypeS.Clear();
                            // Abstract types and non-classes are skipped because ShowForm must be
                            // able to instantiate whatever it finds here.
                            foreach (Type item in System.Reflection.Assembly.GetAssembly(typeof(PageBase)).GetTypes())
                            {
                                if (item.IsAbstract || !item.IsClass) continue;
                                if (!dicTypeS.ContainsKey(item.Name)) dicTypeS.Add(item.Name, item);
                            }
                        }
                    }
                    else if (i < 30)
                    {
                        SetStatusFormDescription("加载系统菜单...");
                        if (i == 20) InitMainMenu();
                    }
                    else if (i < 60)
                    {
                        SetStatusFormDescription("加载用户数据...");
                        if (i == 30)
                        {//分页
                            // PageLimits is a '|'-separated list, and the outer bars are trimmed
                            // first; for example, "|20|50|100|" gives 20, 50 and 100, and
                            // MaxLoadRowCount takes the last value, 100. An empty value leaves the
                            // existing Util settings unchanged.
                            string strLimits = Create<ISystemConfigWcfService>().GetAppSettingsValue("PageLimits", "").Trim(new[] { '|' });
                            if (!string.IsNullOrEmpty(strLimits))
                            {
                                var limits = strLimits.Split(new[] { '|' });
                                Util.PageLimits = new int[limits.Length];
                                for (int j = 0; j < limits.Length; j++)
                                {
                                    Util.PageLimits[j] = StringEx.ToInt(limits[j]);
                                    if (j == limits.Length - 1)
                                    {
                                        Util.MaxLoadRowCount = Util.PageLimits[j];
                                    }
                                }
                            }
                        }

                    }
                    else if (i < 78)
                    {
                        SetStatusFormDescription("加载用户数据...");

                    }
                    else if (i < 98)
                    {
                        SetStatusFormDescription("加载数据完成");

                    }
                    // Passes 98 and 99 only step the bar and keep the previous text.
                    StatusFormStepIt();
                }

                // Interval is in milliseconds, so the authorization check runs every 30 minutes.
                taskTimer_GetSystemAuth = new System.Timers.Timer() { Interval = 1800000, Enabled = true };

                taskTimer_GetSystemAuth.Elapsed += TaskTimer_GetSystemAuth_Elapsed;

                #endregion

            }
            catch (Exception ex)
            {
                // Hidden before the error dialog so that it does not sit over the message; finally
                // hides it again in every case.
                HideStatusForm();
                ShowException(this, ex);
            }
            finally
            {
                HideStatusForm();
            }
        }


        /// <summary>
        /// 初始化主菜单
        /// </summary>
        private void InitMainMenu()
        {
            // Loads the menus granted to the current user's role. If there are none, the tree
            // stays empty and no click handler is attached.
            IList<Menu_Info> Foms = Menu_Info.ToList(Create<IRoleWcfService>().GetRoleMenuList(CurrentUser.UserModel.RoleID));
            if (Foms == null || Foms.Count == 0)
            {
                return;
            }
            //养老项目-功能对应
            var filterList = new List<string>() {
                "OtherRules", "AllowsSavePhotos", "MemberRules", "AllowsOpenAccount", "AllowsRecharge",
                "AllowsModifyCard", "AllowsLogout", "AllowsChangeCard", "AllowsBadCardReg", "AllowsLossOff",
                "AllowsLossOn", "AllowsSubmitCard", "AllowsDelNoSubmitCard", "AllowsMemberFaceData", "AllowsMemberLoadImage",
                "AllowsCardRecycling", "AllowsDelLogoutCard" };
            // Water-control reports are filtered out unless IsUseWaterDevice is 1; a null
            // SysParameters also leaves them filtered out.
            var waterDev = SysParameters?.IsUseWaterDevice == 1 ? true : false;
            if (!waterDev)
            {
                filterList.Add("FrmWaterControlOrderReport");
                filterList.Add("FrmWaterControlOrderSummaryReport");
                filterList.Add("FrmWaterControlRecordReport");
                filterList.Add("FrmWaterControlRecordSummaryReport");
            }

            //养老项目-菜单过滤
            Foms = Foms.Where(c => string.IsNullOrEmpty(filterList.FirstOrDefault(f => f.Equals(c.FormName, StringComparison.OrdinalIgnoreCase)))).ToList();

            // Starts from the root level, which is the items whose ParentNode equals 0, because
            // default(decimal) is 0 and not null.
            RecursionTree(Foms, default(decimal), null);
            Aside.ShowOneNode = true;
            Aside.ExpandSelectFirst = false;
            Aside.SelectFirst();
            // The handler is added on each build. ReLoadMainMenu removes it first, otherwise each
            // click would run the handler twice.
            Aside.MenuItemClick += Main_Aside_MenuItemClick;

            // Reads the filtered list, so it is true only when the role can still see
            // FrmCardLibrary.
            Util.UsingCardLibrary = Foms.FirstOrDefault(a => "FrmCardLibrary".Equals(a.FormName, StringComparison.OrdinalIgnoreCase)) != null;
        }

        /// <summary>
        /// 递归创建树菜单
        /// </summary>
        /// <param name="source"></param>
        /// <param name="parentnode"></param>
        /// <param name="treeNode"></param>
        private void RecursionTree(IList<Menu_Info> source, decimal? parentnode, TreeNode treeNode)
        {
            TreeNode tree = null;
            // Children of parentnode are added in Node order, and each one recurses with its own
            // Node as the parent, so tree depth follows the ParentNode chain. ButtonName is read
            // as the symbol number and Node as the page index. The Menu_Info is stored in Tag for
            // the click handler.
            foreach (var item in source.Where(c => c.ParentNode == parentnode).OrderBy(c => c.Node))
            {
                //顶级菜单
                if (treeNode == null)
                {
                    tree = Aside.CreateNode(item.MenuName, StringEx.ToInt(item.ButtonName), 24, StringEx.ToInt(item.Node.ToString()));
                }
                else
                {
                    tree = Aside.CreateChildNode(treeNode, StringEx.ToInt(item.ButtonName), 24, item.MenuName, StringEx.ToInt(item.Node.ToString()));
                }
                tree.Tag = item;
                RecursionTree(source, item.Node, tree);
            }
        }

        /// <summary>
        /// An open tab whose text matches the menu name, or whose Name matches the form name, is
        /// selected again instead of opening a second copy. Nodes without a Menu_Info tag are
        /// ignored.
        /// </summary>
        private void Main_Aside_MenuItemClick(TreeNode node, NavMenuItem item, int pageIndex)
        {
            try
            {
                if (item != null && node != null)
                {
                    if (node.Tag is Menu_Info)
                    {
                        Menu_Info menu = node.Tag as Menu_Info;
                        foreach (TabPage page in Aside.TabControl.TabPages)
                        {
                            if (page.Text == menu.MenuName || page.Name == menu.FormName)
                            {
                                MainTabControl.SelectTab(page);
                                return;
                            }
                        }
                        ShowForm(menu);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(null, ex);
            }

        }

        /// <summary>
        /// 重新加载主菜单
        /// </summary>
        public void ReLoadMainMenu()
        {
            // Closes open tabs and empties the tree before rebuilding, so pages from the previous
            // menu set do not stay open.
            MainTabControl.TabPages.Clear();
            Aside.ClearAll();
            Aside.MenuItemClick -= Main_Aside_MenuItemClick;
            InitMainMenu();
        }
        /// <summary>
        /// 通过菜单索引选择到当前创建的页面
        /// </summary>
        /// <param name="pageIndex"></param>
        public override void SelectPage(int pageIndex)
        {
            // The base method selects the tab; the tree node with the same index is then
            // highlighted so that the menu and the tabs stay in step.
            base.SelectPage(pageIndex);
            TreeNode tree = Aside.GetTreeNode(pageIndex);
            if (tree != null) Aside.SelectedNode = tree;
        }

        /// <summary>
        /// 重写选择方法
        /// </summary>
        /// <param name="pageGuid"></param>
        public override void SelectPage(Guid pageGuid)
        {
            // Same as the index overload, but the page and tree node are matched by their Guid.
            base.SelectPage(pageGuid);
            TreeNode tree = Aside.GetTreeNode(pageGuid);
            if (tree != null) Aside.SelectedNode = tree;
        }

        /// <summary>
        /// 系统授权定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TaskTimer_GetSystemAuth_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Disabled first so that no further tick starts while this check or its dialog is
                // pending; each outcome decides whether the timer restarts. If FuncGetSystemAuth
                // is null, the timer stays off after the first tick.
                taskTimer_GetSystemAuth.Enabled = false;

                if (FuncGetSystemAuth != null)
                {
                    // Item1 is success, Item2 is a value handed to FrmSystemAuth, and Item3 is the
                    // message shown when Item2 is empty.
                    var ret = FuncGetSystemAuth();
                    if (ret.Item1)
                    {
                        taskTimer_GetSystemAuth.Enabled = true;
                    }
                    else if (!ret.Item1 && !ret.Item2.IsNullOrEmptyEx())
                    {
                        // With no SynchronizingObject set, Elapsed is raised on a thread-pool
                        // thread, so dialogs and Close are marshalled to the UI thread with
                        // Invoke.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            var f = new FrmSystemAuth(ret.Item2)
                            {
                                Text = "授权认证"
                            };
                            // OK restarts the timer. Any other result shows an error and closes
                            // the window with MyClosing set, so FormClosing skips the exit prompt.
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                taskTimer_GetSystemAuth.Enabled = true;
                                return;
                            }
                            else
                            {
                                //退出系统
                                ShowErrorDialog("未授权", true);
                                MyClosing = true;
                                this.Close();
                            }

                        }));
                    }
                    else
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.ShowErrorDialog(ret.Item3, true);
                            MyClosing = true;
                            this.Close();
                        }));
                    }
                }
            }
            catch (Exception){ }
            finally
            {

            }
        }

        /// <summary>
        /// 通过菜单状态菜单动态创建窗体
        /// </summary>
        /// <param name="value"></param>
        private void ShowForm(Menu_Info value)
        {
            // A null entry gets the "not yet available" tip. An empty FormName returns without any
            // message.
            if (value == null)
            {
                ShowWarningTip(this, "该功能模块尚未开放，敬请期待！");
                return;
            }
            if (string.IsNullOrEmpty(value.FormName)) return;
            if ("特殊界面处理".Equals(value.FormName, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show("该功能模块尚未开放，敬请期待！", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Removes the selected tab and selects the one to its left; for example, closing index
            // 3 selects 2. Closing index 0 leaves the selection to the control.
            if ("CloseCurrentTabPage".Equals(value.FormName, StringComparison.OrdinalIgnoreCase))
            {
                int index = MainTabControl.SelectedIndex;
                if (MainTabControl.SelectedTab != null) MainTabControl.TabPages.Remove(MainTabControl.SelectedTab);
                if (index > 0) MainTabControl.SelectedIndex = index - 1;
                return;
            }
            if ("CloseOtherTabPage".Equals(value.FormName, StringComparison.OrdinalIgnoreCase))
            {
                // Keeps the selected page, clears all tabs, then adds that page back so it is the
                // only one left.
                TabPage tabPage = MainTabControl.SelectedTab;
                MainTabControl.TabPages.Clear();
                if (tabPage != null) MainTabControl.TabPages.Add(tabPage);
                return;
            }
            if ("CloseAllTabPage".Equals(value.FormName, StringComparison.OrdinalIgnoreCase))
            {
                MainTabControl.TabPages.Clear();
                return;
            }
            if ("FrmLogin".Equals(value.FormName, StringComparison.OrdinalIgnoreCase))
            {
                // Reuses the login window in switch-user mode, shown modeless and without a
                // taskbar entry.
                FrmLogin.Instance.SwitchLoginUser = true;
                FrmLogin.Instance.ShowInTaskbar = false;
                FrmLogin.Instance.Show();
                return;
            }
            // Records whether the wait form has already been hidden, so finally hides it only on
            // paths that skipped that, such as an unresolved type or a null instance.
            bool isClose = false;
            try
            {
                Type type = null;

                // The name index built in Initialize is tried first; otherwise the name is looked
                // up as a full type name in this assembly's JALVIVIK.WinForms namespace.
                if (dicTypeS.ContainsKey(value.FormName))
                {
                    type = dicTypeS[value.FormName];
                }
                else
                {
                    type = GetType().Assembly.GetType($"JALVIVIK.WinForms.{value.FormName}");
                }
                if (type == null)
                {
                    ShowWarningTip(this, "该功能模块尚未开放，敬请期待！");
                    return;
                }


                UIWaitFormService.ShowWaitForm($"努力加载中...");
                // Creates the type through its parameterless constructor; any exception, including
                // a failed cast below, ends in the catch, which hides the wait form and reports
                // the error.
                var obj = type.Assembly.CreateInstance(type.FullName);
                if (obj != null)
                {
                    // Names ending in Edit are treated as FrmBase dialogs. The wait form is hidden
                    // before ShowDialog because the dialog blocks until it is closed.
                    if (value.FormName.EndsWith("Edit", StringComparison.OrdinalIgnoreCase))
                    {
                        var frmData = (FrmBase)obj;
                        frmData.Text = value.MenuName;
                        frmData.Name = value.FormName;
                        frmData.Tag = value;
                        frmData.Initialize();
                        HideWaitForm();
                        isClose = true;
                        frmData.ShowDialog();
                    }
                    else
                    {
                        var p = (PageBase)obj;
                        // value.ID must parse as a Guid and Node must convert to Int32. The node
                        // number serves as PageIndex and as the index passed to AddPage and
                        // SelectPage, which keeps the tab and the tree node linked.
                        p.PageGuid = new Guid(value.ID);
                        p.PageIndex = Convert.ToInt32(value.Node);
                        p.Text = value.MenuName;
                        p.Name = value.FormName;
                        p.Tag = value;

                        p.InitializeData();
                        AddPage(p, Convert.ToInt32(value.Node));
                        SelectPage(Convert.ToInt32(value.Node));
                        HideWaitForm();
                        isClose = true;
                    }
                }
            }
            catch (Exception ex)
            {
                HideWaitForm();
                isClose = true;
                ShowException(this, ex);
            }
            finally
            {
                if (!isClose) HideWaitForm();
            }
        }
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user-started close asks for confirmation: yes stops the timer, closes the login
            // window and exits the application, while no cancels the close.
            if (MyClosing == false)
            {
                if (QueryMessage(sender, "是否要退出系统?"))
                {
                    try
                    {
                        if (taskTimer_GetSystemAuth != null)
                        {
                            taskTimer_GetSystemAuth.Stop();
                            taskTimer_GetSystemAuth.Dispose();
                        }

                        FrmLogin.Instance.Close();
                       

                        Application.Exit();
                    }
                    catch (Exception ex)
                    {
                        ShowException(sender, ex);
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // A close that sets MyClosing skips the prompt and only stops and releases the
                // timer.
                if (taskTimer_GetSystemAuth != null)
                {
                    taskTimer_GetSystemAuth.Stop();
                    taskTimer_GetSystemAuth.Dispose();
                }
                // Cleared so that Instance creates a new window on the next access.
                frm = null;
            }
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (MyClosing == false)
            {
                try
                {
                    // After a user-started exit, every running process named Client or
                    // Client.vshost is ended; errors are ignored so that closing still completes.
                    Process[] processes = Process.GetProcessesByName("Client");
                    if (processes.Length != 0)
                    {
                        foreach (Process p in processes)
                        {
                            p.Kill();
                        }
                    }
                    processes = Process.GetProcessesByName("Client.vshost");
                    if (processes.Length != 0)
                    {
                        foreach (Process p in processes)
                        {
                            p.Kill();
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
