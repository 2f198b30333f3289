/*
 * Runs the login window: the constructor loads images from files, sets the title and version text
 * and wires the handlers, and Load restores a remembered account. A login first asks a web API
 * whether the system is authorized (GetSystemAuth). If it is not, a FrmSystemAuth dialog must
 * return OK before Login runs. Login checks the account through IAdminWcfService, rejects disabled
 * or role-less accounts and missing or disabled business points, records the login, fills
 * CurrentUser and shows the FrmMain singleton. Failures are counted in errortime, and
 * SwitchLoginUser decides whether closing hides the form or exits the application.
 */
using JALVIVIK.WinUtils;
using Sunny.UI;
using Sunny.UI.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.IWcfService;
using System.IO;

namespace JALVIVIK.WinForms
{

    public class FrmLogin : FrmBase
    {
        #region "Object Scope"
        /// <summary>
        /// Shared lock that guards creation of the single FrmLogin instance.
        /// </summary>
        private static object lockObj = new object();
        private static FrmLogin frm = null;

        /// <summary>
        /// Returns the one login form and creates a new one when none exists or the previous one
        /// has been disposed, so callers never get a disposed form.
        /// </summary>
        public static FrmLogin Instance
        {
            get
            {
                //双if加lock实现多线程下的单例模式
                if (frm == null || frm.IsDisposed)
                {
                    lock (lockObj)
                    {
                        // Checked again inside the lock because another thread may have created
                        // the form after the first check passed.
                        if (frm == null || frm.IsDisposed)
                            frm = new FrmLogin();
                    }
                }
                return frm;
            }
        }
        #endregion
        public FrmLogin()
        {
            InitializeComponent();
            this.BackgroundImage = GetResourcesImage(GetFile("images\\background.jpg"));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            // Reads the title from the ProjectName app setting and falls back to the built-in
            // default when the setting is absent.
            lblTitle.Text = SysHelper.GetAppSettingsValue("ProjectName", "智能实时消费管理系统");
            lblTitle.ForeColor = Color.White;
            lblSubText.Text = string.Format("{0}-{1}  当前版本:{2}", (Assembly.GetExecutingAssembly().GetCustomAttribute(typeof(AssemblyCopyrightAttribute)) as AssemblyCopyrightAttribute).Copyright, DateTime.Now.ToString("yyyy"), Assembly.GetExecutingAssembly().GetName().Version.ToString());
            lblSubText.ForeColor = Color.White;
            // Moves the three image buttons from their designer row at y=35 to y=3, spaced 41
            // pixels apart (764, 723, 682) along the top right of the 800-pixel-wide form.
            BtnClose.Location = new Point(764, 3);
            this.BtnClose.Image = GetResourcesImage(GetFile("images\\close1.png"));
            this.BtnClose.ImageHover = GetResourcesImage(GetFile("images\\close.png"));
            this.BtnClose.ImagePress = GetResourcesImage(GetFile("images\\close1.png"));
            this.BtnMin.Location = new Point(723, 3);
            BtnMin.Image = GetResourcesImage(GetFile("images\\min1.png"));
            BtnMin.ImageHover = GetResourcesImage(GetFile("images\\min.png"));
            BtnMin.ImagePress = GetResourcesImage(GetFile("images\\min1.png"));
            BtnSetting.Location = new System.Drawing.Point(682, 3);
            this.BtnSetting.Image = GetResourcesImage(GetFile("images\\setting1.png"));
            BtnSetting.ImageHover = GetResourcesImage(GetFile("images\\setting.png"));
            BtnSetting.ImagePress = GetResourcesImage(GetFile("images\\setting1.png"));
            // Turns on the whole-window dragging handled in WndProc and OnMouseDown.
            AllowMove = true;

            ShowIcon = true;
            // With key preview off, Enter and Escape reach only the text boxes' own KeyDown
            // handler below.
            KeyPreview = false;
            Icon = MakeIcon(GetResourcesImage(GetFile("images\\logo.ico")), 32, true);

            edtAccount.KeyDown += Txt_KeyDown;
            edtPassword.KeyDown += Txt_KeyDown;
            Load += FrmLogin_Load;
            CheckRemember.ValueChanged += CheckRemember_ValueChanged;
            // The form stays on top; BtnSetting_Click and BtnLogin_Click lower this flag while a
            // modal dialog is open and restore it afterwards.
            TopMost = true;
            // Hands the static GetSystemAuth to FrmMain so the main window can run the same
            // authorization check later.
            FrmMain.FuncGetSystemAuth = GetSystemAuth;
        }

        /// <summary>
        /// Saves the remember flag as soon as the box is toggled, as "1" or "0", independently of
        /// any login attempt.
        /// </summary>
        private void CheckRemember_ValueChanged(object sender, bool value)
        {
            SysHelper.SetAppSettingsValue("RememberAccount", value ? "1" : "0");
        }

        /// <summary>
        /// Failed login attempts in this form instance; reset to 0 on success, and reaching 3
        /// closes the form in Login's finally block.
        /// </summary>
        private int errortime = 0;
        /// <summary>
        /// Local IP captured on Load and written into the account's current and last login IP on
        /// success.
        /// </summary>
        private string localIP = string.Empty;
        /// <summary>
        /// True while the form is reused to change user with FrmMain still open: closing then only
        /// hides this form, and a successful login closes the old FrmMain first.
        /// </summary>
        public bool SwitchLoginUser { get; set; } = false;

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // When remembering is on, prefills the last account, clears the password and puts the
            // cursor in the password box.
            if (SysHelper.GetAppSettingsValue("RememberAccount", "") == "1")
            {
                CheckRemember.Checked = true;
                edtAccount.Text = SysHelper.GetAppSettingsValue("LastLoginAccount", "");
                edtPassword.Text = "";
                edtPassword.Focus();
            }
            else
            {
                edtAccount.Focus();
            }
            localIP = SysHelper.GetLocationIP().ToString();
        }
        /// <summary>
        /// 文本框快捷键
        /// </summary>
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter logs in only when both boxes have text; otherwise focus moves to the first
            // empty box. For example, Enter in a filled account box with an empty password box
            // focuses the password box. Escape clears the box that received the key.
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrEmpty(edtAccount.Text) && !string.IsNullOrEmpty(edtPassword.Text))
                {
                    BtnLogin_Click(sender, e);
                }
                else
                {
                    // The sender is always one of the two text boxes, since only they subscribe to
                    // this handler.
                    if ((sender as UITextBox).Name == edtAccount.Name)
                    {
                        if (string.IsNullOrEmpty(edtAccount.Text))
                        {
                            edtAccount.Focus();
                            edtAccount.SelectAll();
                        }
                        else
                        {
                            edtPassword.Focus();
                            edtPassword.SelectAll();
                        }
                    }
                    else if ((sender as UITextBox).Name == edtPassword.Name)
                    {
                        if (string.IsNullOrEmpty(edtPassword.Text))
                        {
                            edtPassword.Focus();
                            edtPassword.SelectAll();
                        }
                        else
                        {
                            // Password filled but account empty: focus goes to the login button,
                            // whose click then reports the missing account.
                            BtnLogin.Focus();
                        }
                    }

                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                (sender as UITextBox).Text = "";
            }
        }


        private void BtnClose_Click(object sender, EventArgs e)
        {
            // When switching user, the window hides so the running FrmMain stays alive; otherwise
            // closing ends the application.
            if (SwitchLoginUser)
            {
                this.Hide();
            }
            else
            {
                Application.Exit();
            }
        }

        private void BtnMin_Click(object sender, EventArgs e)
        {
            // Normal or maximized minimizes, and any other state, i.e. minimized, restores to
            // normal.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            else if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }
        private void BtnSetting_Click(object sender, EventArgs e)
        {
            // Drops TopMost so the modal settings dialog is not covered by this form, and restores
            // it after the dialog closes.
            TopMost = false;
            var frmSetting = new FrmSetting
            {
                Text = "参数设置"
            };
            frmSetting.ShowDialog();
            TopMost = true;
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            //登录验证
            Tuple<bool, string, string> ret = GetSystemAuth();
            // Item1 is the authorized flag, Item2 the response Value and Item3 the message. A
            // non-empty Value opens the authorization dialog with that value; an empty one, such
            // as after a request exception, shows Item3 as an error and stops.
            if (!ret.Item1)
            {
                //系统未授权
                if (!ret.Item1 && !ret.Item2.IsNullOrEmptyEx())
                {
                    TopMost = false;
                    // ShowDialog blocks until the authorization dialog closes, and only an OK
                    // result lets the code fall through to Login.
                    if (new FrmSystemAuth(ret.Item2) { Text = "授权认证" }.ShowDialog() != DialogResult.OK)
                    {
                        UIMessageTip.ShowWarning(this, "未授权");
                        TopMost = true;
                        return;
                    }
                    else
                    {

                        TopMost = true;
                    }
                }
                else
                {
                    ShowErrorDialog(ret.Item3);
                    return;
                }
            }
            // Reached only when the system is authorized or the authorization dialog returned OK.
            Login();
        }

        /// <summary>
        /// 登录（授权检查之后）：校验帐号密码，写入登录信息与日志，打开主界面
        /// </summary>
        private void Login()
        {
            // Input is trimmed first, so a whitespace-only account or password counts as empty.
            if (string.IsNullOrEmpty(edtAccount.Text.Trim()))
            {
                UIMessageTip.ShowWarning(this, "请输入登录帐号！");
                edtAccount.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(edtPassword.Text.Trim()))
            {
                UIMessageTip.ShowWarning(this, "请输入登录密码！");
                edtPassword.Focus();
                return;
            }
            else
            {
                try
                {
                    //登录
                    this.Cursor = Cursors.WaitCursor;
                    BtnLogin.Text = "正在登录...";
                    // The button stays disabled during the service calls so a second click cannot
                    // start another login; the finally block re-enables it.
                    BtnLogin.Enabled = false;
                    // Builds a filter string for GetModel. Single quotes in the account are
                    // doubled, so a'b becomes Account='a''b'. The password is matched as the MD5
                    // of the trimmed account, the trimmed password and SysHelper.GetKey()
                    // concatenated in that order.
                    string strJson = $"Account='{this.edtAccount.Text.Trim().Replace("'", "''")}' and LoginPwd='{MD5Signature.MakeMd5($"{this.edtAccount.Text.Trim()}{this.edtPassword.Text.Trim()}{SysHelper.GetKey()}")}'";
                    var service = Create<IAdminWcfService>();
                    var model = service.GetModel(strJson);
                    // Every rejection below counts a failure, warns, logs and returns; the return
                    // still runs the finally block, which checks the failure limit.
                    if (model == null)
                    {
                        ++errortime;
                        UIMessageTip.ShowWarning(this, "帐号密码错误！");
                        WriteLog("登录", $"账户：{edtAccount.Text.Trim()}，登录失败。原因：{"帐号密码错误"}");
                        return;
                    }
                    if (model.IsEnabled != 1)
                    {
                        ++errortime;
                        UIMessageTip.ShowWarning(this, "帐户未启用！");
                        WriteLog("登录", $"账户：{edtAccount.Text.Trim()}，登录失败。原因：{"帐户未启用"}");
                        return;
                    }

                    if (string.IsNullOrEmpty(model.RoleID))
                    {
                        ++errortime;
                        UIMessageTip.ShowWarning(this, "帐户无权限！");
                        WriteLog("登录", $"账户：{edtAccount.Text.Trim()}，登录失败。原因：{"帐户无权限"}");
                        return;
                    }

                    // The business point is looked up by the account's BusinessID together with
                    // its MerchantID.
                    var businessmodel = Create<IBusinessWcfService>().GetModel($"ID='{model.BusinessID}' and MerchantID='{model.MerchantID}'");
                    if (businessmodel == null || businessmodel.IsEnabled != 1)
                    {
                        ++errortime;
                        UIMessageTip.ShowWarning("营业网点错误,不存在或未启用！");
                        WriteLog("登录", $"账户：{edtAccount.Text.Trim()}，登录失败。原因：{"营业网点错误,不存在或未启用"}");
                        return;
                    }
                    // Records the login on the account row: the IP from Load, the current time and
                    // LoginState 1, then saves it through a fresh service proxy.
                    model.CurrLoginIP = localIP;
                    model.LastLoginIP = localIP;
                    model.LastLoginTime = DateTime.Now;
                    // Keeps the stored LoginCount and sets it to 1 only when it is null.
                    model.LoginCount = model.LoginCount ?? 1;
                    model.LoginState = 1;
                    Create<IAdminWcfService>().Update(model);
                    this.errortime = 0;
                    // The last account is stored only while the box is checked, so FrmLogin_Load
                    // can prefill it next time.
                    if (CheckRemember.Checked)
                    {
                        SysHelper.SetAppSettingsValue("LastLoginAccount", edtAccount.Text.Trim());
                    }
                    this.Hide();

                    // Publishes the logged-in user globally; a null PermissionType becomes 0.
                    CurrentUser.UserModel = new CurrentUser()
                    {
                        UserID = model.ID,
                        UserName = model.AdminName,
                        Account = model.Account,
                        RoleID = model.RoleID,
                        BusinessID = model.BusinessID,
                        BusinessName = businessmodel.BusinessName,
                        PermissionsType = Convert.ToInt32(model.PermissionType ?? 0),
                        OrgID = model.OrgID,
                        OrgName = model.OrgName,
                        MerchantID = model.MerchantID
                    };
                    // With MyClosing set, the old main window is closed before FrmMain.Instance is
                    // read for the new user, and the flag is cleared so the close button exits the
                    // application again.
                    if (SwitchLoginUser)
                    {
                        FrmMain.Instance.MyClosing = true;
                        FrmMain.Instance.Close();
                        SwitchLoginUser = false;
                    }
                    FrmMain frmNew = FrmMain.Instance;
                    frmNew.Text = this.lblTitle.Text;
                    // Initialize runs before Show so the main window is set up for CurrentUser
                    // when it appears.
                    frmNew.Initialize();
                    frmNew.Show();
                    frmNew.Focus();
                    WriteLog("登录", $"账户：{edtAccount.Text.Trim()}，登录成功。");
                    // Clears both boxes so the hidden form is empty when shown again for a user
                    // switch.
                    this.edtAccount.Text = "";
                    this.edtPassword.Text = "";
                }
                catch (Exception ex)
                {
                    // Service or network exceptions are shown to the user but do not add to
                    // errortime.
                    ShowException(this, ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    BtnLogin.Enabled = true;
                    BtnLogin.Text = "登录";

                    // Checked after every attempt that reached the try block. Two wrong passwords
                    // only warn; the third brings errortime to 3, shows the exit message and
                    // closes the form.
                    if (errortime >= 3)
                    {
                        ShowErrorDialog("错误输入次数太多,系统自动退出！");
                        Close();
                    }
                }
            }

        }

        /// <summary>
        /// 获取系统授权状态
        /// </summary>
        /// <returns></returns>
        static Tuple<bool, string, string> GetSystemAuth()
        {
            // Sends a GET to Util.ApiUrl combined with api/v1/OpenApi/GetSystemAuth, with the
            // headers from RequestAllInOne.GetAuthkey and no parameters. Any exception returns
            // (false, "", message), which BtnLogin_Click treats as an error rather than as a
            // request for authorization.
            try
            {
                var param = new Dictionary<string, object>();
                var headers = RequestAllInOne.GetAuthkey();
                var httpUrl = Path.Combine(Util.ApiUrl, "api/v1/OpenApi/", "GetSystemAuth");
                var ret = RequestAllInOne.Execute(httpUrl, "Get", param, headers, 8);
                // Copies the response's Success, Value and Message into the tuple in that order.
                CommonResponse response = JsonNetHelper.ToObject<CommonResponse>(ret);
                return new Tuple<bool, string, string>(response.Success, response.Value, response.Message);
            }
            catch (Exception exception)
            {
                return new Tuple<bool, string, string>(false, "", exception.Message);
            }
        }

        #region "鼠标动作"
        /// <summary>
        /// For WM_NCHITTEST with AllowMove on, reports HTCAPTION so Windows treats the whole client
        /// area as a title bar and drags the borderless form. This message never reaches
        /// base.WndProc, whether AllowMove is on or off.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case (int)User.WM_NCHITTEST:
                    if (AllowMove)
                    {
                        //鼠标位置
                        int xy = (int)m.LParam;
                        // Splits LParam into signed 16-bit screen coordinates, low word x and high
                        // word y. The short cast keeps negative positions on monitors left of or
                        // above the primary one; 0x00C80064 gives (100, 200).
                        Point vPoint = new Point((int)(short)(xy & 0xFFFF),
                            (int)(short)(xy >> 16));
                        vPoint = PointToClient(vPoint);
                        m.Result = (IntPtr)User.HTCAPTION;
                    }
                    return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// A left click with AllowMove on calls User.MoveWindow with the click's client coordinates
        /// as the position and the current size.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                if (AllowMove)
                {
                    User.MoveWindow(Handle, e.X, e.Y, Width, Height, true);
                }
            }
        }
        #endregion
        #region override成员

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container exists only once InitializeComponent has run, which is why
            // it is checked for null before disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.lblSubText = new Sunny.UI.UILabel();
            this.lblTitle = new Sunny.UI.UILabel();
            this.BtnClose = new Sunny.UI.UIImageButton();
            this.BtnMin = new Sunny.UI.UIImageButton();
            this.uiTitlePanel1 = new Sunny.UI.UITitlePanel();
            this.BtnLogin = new Sunny.UI.UIButton();
            this.CheckRemember = new Sunny.UI.UICheckBox();
            this.edtAccount = new Sunny.UI.UITextBox();
            this.edtPassword = new Sunny.UI.UITextBox();
            this.uiToolTip1 = new Sunny.UI.UIToolTip(this.components);
            this.BtnSetting = new Sunny.UI.UIImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.BtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnMin)).BeginInit();
            this.uiTitlePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSubText
            // 
            this.lblSubText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubText.AutoSize = true;
            this.lblSubText.BackColor = System.Drawing.Color.Transparent;
            this.lblSubText.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblSubText.Location = new System.Drawing.Point(214, 415);
            this.lblSubText.Name = "lblSubText";
            this.lblSubText.Size = new System.Drawing.Size(89, 21);
            this.lblSubText.Style = Sunny.UI.UIStyle.Custom;
            this.lblSubText.TabIndex = 8;
            this.lblSubText.Text = "lblSubText";
            this.lblSubText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblTitle.Location = new System.Drawing.Point(22, 35);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(112, 38);
            this.lblTitle.Style = Sunny.UI.UIStyle.Custom;
            this.lblTitle.StyleCustomMode = true;
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "lblTitle";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnClose
            // 
            this.BtnClose.BackColor = System.Drawing.Color.Transparent;
            this.BtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnClose.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnClose.Location = new System.Drawing.Point(764, 35);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(32, 32);
            this.BtnClose.TabIndex = 11;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = null;
            this.uiToolTip1.SetToolTip(this.BtnClose, "关闭");
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnMin
            // 
            this.BtnMin.BackColor = System.Drawing.Color.Transparent;
            this.BtnMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnMin.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnMin.Location = new System.Drawing.Point(723, 35);
            this.BtnMin.Name = "BtnMin";
            this.BtnMin.Size = new System.Drawing.Size(32, 32);
            this.BtnMin.TabIndex = 12;
            this.BtnMin.TabStop = false;
            this.BtnMin.Text = null;
            this.uiToolTip1.SetToolTip(this.BtnMin, "最小化");
            this.BtnMin.Click += new System.EventHandler(this.BtnMin_Click);
            // 
            // uiTitlePanel1
            // 
            this.uiTitlePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTitlePanel1.BackColor = System.Drawing.Color.Transparent;
            this.uiTitlePanel1.Controls.Add(this.BtnLogin);
            this.uiTitlePanel1.Controls.Add(this.CheckRemember);
            this.uiTitlePanel1.Controls.Add(this.edtAccount);
            this.uiTitlePanel1.Controls.Add(this.edtPassword);
            this.uiTitlePanel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTitlePanel1.ForeColor = System.Drawing.Color.White;
            this.uiTitlePanel1.Location = new System.Drawing.Point(410, 102);
            this.uiTitlePanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTitlePanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiTitlePanel1.Name = "uiTitlePanel1";
            this.uiTitlePanel1.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.uiTitlePanel1.Size = new System.Drawing.Size(315, 242);
            this.uiTitlePanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTitlePanel1.StyleCustomMode = true;
            this.uiTitlePanel1.TabIndex = 13;
            this.uiTitlePanel1.Text = "账号登录";
            // 
            // BtnLogin
            // 
            this.BtnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnLogin.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnLogin.ForeSelectedColor = System.Drawing.Color.Empty;
            this.BtnLogin.Location = new System.Drawing.Point(28, 186);
            this.BtnLogin.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnLogin.Name = "BtnLogin";
            this.BtnLogin.RectSelectedColor = System.Drawing.Color.Empty;
            this.BtnLogin.Size = new System.Drawing.Size(259, 35);
            this.BtnLogin.StyleCustomMode = true;
            this.BtnLogin.TabIndex = 8;
            this.BtnLogin.Text = "登录";
            this.BtnLogin.Click += new System.EventHandler(this.BtnLogin_Click);
            // 
            // CheckRemember
            // 
            this.CheckRemember.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckRemember.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CheckRemember.Location = new System.Drawing.Point(28, 148);
            this.CheckRemember.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckRemember.Name = "CheckRemember";
            this.CheckRemember.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckRemember.Size = new System.Drawing.Size(102, 22);
            this.CheckRemember.Style = Sunny.UI.UIStyle.Custom;
            this.CheckRemember.TabIndex = 5;
            this.CheckRemember.Text = "记住账号";
            // 
            // edtAccount
            // 
            this.edtAccount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.edtAccount.EnterAsTab = true;
            this.edtAccount.FillColor = System.Drawing.Color.White;
            this.edtAccount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.edtAccount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtAccount.Location = new System.Drawing.Point(28, 54);
            this.edtAccount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edtAccount.Maximum = 2147483647D;
            this.edtAccount.Minimum = -2147483648D;
            this.edtAccount.MinimumSize = new System.Drawing.Size(1, 1);
            this.edtAccount.Name = "edtAccount";
            this.edtAccount.Padding = new System.Windows.Forms.Padding(5);
            this.edtAccount.Size = new System.Drawing.Size(259, 29);
            this.edtAccount.Style = Sunny.UI.UIStyle.Custom;
            this.edtAccount.TabIndex = 2;
            this.edtAccount.Watermark = "请输入用户名";
            // 
            // edtPassword
            // 
            this.edtPassword.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.edtPassword.FillColor = System.Drawing.Color.White;
            this.edtPassword.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.edtPassword.Location = new System.Drawing.Point(28, 102);
            this.edtPassword.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edtPassword.Maximum = 2147483647D;
            this.edtPassword.Minimum = -2147483648D;
            this.edtPassword.MinimumSize = new System.Drawing.Size(1, 1);
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.Padding = new System.Windows.Forms.Padding(5);
            this.edtPassword.PasswordChar = '*';
            this.edtPassword.Size = new System.Drawing.Size(259, 29);
            this.edtPassword.Style = Sunny.UI.UIStyle.Custom;
            this.edtPassword.TabIndex = 3;
            this.edtPassword.Watermark = "请输入密码";
            // 
            // uiToolTip1
            // 
            this.uiToolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiToolTip1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiToolTip1.ForeColor = System.Drawing.Color.Gray;
            this.uiToolTip1.OwnerDraw = true;
            // 
            // BtnSetting
            // 
            this.BtnSetting.BackColor = System.Drawing.Color.Transparent;
            this.BtnSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSetting.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.BtnSetting.Location = new System.Drawing.Point(682, 35);
            this.BtnSetting.Name = "BtnSetting";
            this.BtnSetting.Size = new System.Drawing.Size(32, 32);
            this.BtnSetting.TabIndex = 14;
            this.BtnSetting.TabStop = false;
            this.BtnSetting.Text = null;
            this.uiToolTip1.SetToolTip(this.BtnSetting, "设置");
            this.BtnSetting.Click += new System.EventHandler(this.BtnSetting_Click);
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.BtnSetting);
            this.Controls.Add(this.uiTitlePanel1);
            this.Controls.Add(this.BtnMin);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblSubText);
            this.MaximumSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmLogin";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.ShowRect = false;
            this.ShowTitle = false;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.BtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnMin)).EndInit();
            this.uiTitlePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnSetting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Sunny.UI.UILabel lblSubText;
        private Sunny.UI.UILabel lblTitle;
        private Sunny.UI.UIImageButton BtnClose;
        private Sunny.UI.UIImageButton BtnMin;
        private Sunny.UI.UITitlePanel uiTitlePanel1;
        private Sunny.UI.UITextBox edtAccount;
        private Sunny.UI.UITextBox edtPassword;
        private Sunny.UI.UIToolTip uiToolTip1;
        private Sunny.UI.UICheckBox CheckRemember;
        private Sunny.UI.UIImageButton BtnSetting;
        private Sunny.UI.UIButton BtnLogin;
        #endregion
        /// <summary>
        /// Set to true in the constructor; read by WndProc and OnMouseDown to decide whether the
        /// form can be dragged.
        /// </summary>
        private bool AllowMove { set; get; } = false;
        /// <summary>
        /// Holds components such as the tooltip that InitializeComponent creates with it, and is
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


    }
}
