/*
 * Shows a popup that lists enabled terminals as a checkbox tree, uploads a .bin upgrade file to
 * the web API, and sends an upgrade notice for each checked terminal. Initialize fills tvList and
 * stores each Terminal_Info in its node's Tag. The check handlers keep parent and child checks in
 * step. btnSave_Click reads the Tag of each checked node, calls the TerminalUpgrade endpoint and,
 * on success, saves the terminal through the WCF service. Upload and upgrade are separate button
 * actions, and the code does not require one before the other.
 */
using JALVIVIK.Common;
using JALVIVIK.Exporting;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public class FrmTerminalUpgrade : FrmPopup
    {
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UIButton btnSelectFile;
        private Sunny.UI.UICheckBox CheckSelectedAll;
        private Sunny.UI.UIButton btnClose;
        private Sunny.UI.UIButton btnSave;
        private Sunny.UI.UITreeView tvList;
        private Sunny.UI.UITextBox txtVersionNo;
        private System.Windows.Forms.Label lbVersionNo;
        private StringBuilder log = new StringBuilder();
        private System.ComponentModel.IContainer components = null;

        public FrmTerminalUpgrade()
        {
            InitializeComponent();
            // The designer sets the tree's fill to white; this line runs after
            // InitializeComponent, so the light blue that matches panel1 is the colour that stays.
            tvList.FillColor = System.Drawing.Color.FromArgb(235, 243, 255);
            tvList.AfterCheck += TvList_AfterCheck;
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            btnSelectFile.Click += btnSelectFile_Click;
            CheckSelectedAll.ValueChanged += CheckSelectedAll_ValueChanged;
        }

        public override void Initialize()
        {
            base.Initialize();

            // Starts from enabled terminals and lets GetPermissionsList extend the clause; the
            // ORDER BY is appended afterwards so that it stays at the end of the clause.
            StringBuilder stbWhere = new StringBuilder("t.IsEnabled = 1");
            stbWhere = GetPermissionsList(stbWhere, "");
            // Casting TerminalNo to int sorts the terminals numerically, so terminal 2 comes
            // before 10, where text order would put it after.
            stbWhere.Append(" order by cast(t.TerminalNo as int) asc");
            var iTermianls = ModelConverter.ToList<Terminal_Info>(Create<ITerminalWcfService>().GetDataTable(stbWhere.ToString(), ""));
            foreach (var item in iTermianls)
            {
                // Only root nodes are added, keyed by ID and shown as code|no|name; the Tag keeps
                // the Terminal_Info that btnSave_Click reads back.
                TreeNode node = tvList.Nodes.Add(item.ID, string.Format("{0}|{1}|{2}", item.TerminalCode, item.TerminalNo, item.TerminalName));
                node.Tag = item;
                node.Checked = false;
                if (node.Checked)
                    log.Append(node.Text + "; ");
            }
        }

        #region 去掉选择的上级节点

        private void TvList_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checking a node in code raises AfterCheck with TreeViewAction.Unknown, so only user
            // changes get past this test; that stops the propagation below from re-entering the
            // handler for every node it touches.
            if (tvList.CheckBoxes && (e.Action != TreeViewAction.Unknown || e.Action == TreeViewAction.ByMouse))
            {
                SetCheckedChildNodes(e.Node, e.Node.Checked);
                SetCheckedParentNodes(e.Node, e.Node.Checked);
            }
        }

        //选择父节点时选择所有该父节点下的所有子节点
        private void SetCheckedChildNodes(TreeNode node, bool check)
        {
            // Depth-first: each child is set and then its own children, so the whole subtree ends
            // with the same state.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].Checked = check;
                if (node.Nodes[i].Nodes.Count > 0)
                {
                    //如果节点存在子节点，递归该方法，实现子节点的选中 
                    SetCheckedChildNodes(node.Nodes[i], check);
                }
            }
        }

        //选择子节点时，如果一个父节点拥有的子节点全部选中，则该父节点也选中 ，如果父节点下有一个子节点未被选中 。则不选中父节点
        private void SetCheckedParentNodes(TreeNode node, bool check)
        {
            // Root nodes have no parent, so for the flat list that Initialize builds this returns
            // at once.
            if (node.Parent != null)
            {
                bool hasDifferent = false;
                for (int I = 0; I < node.Parent.Nodes.Count; I++)
                {
                    bool nodeChecked = node.Parent.Nodes[I].Checked;
                    // Stops at the first sibling, the node itself included, whose state differs
                    // from check; hasDifferent is then true.
                    if (check.Equals(nodeChecked) == false)
                    {
                        hasDifferent = !hasDifferent;
                        break;
                    }
                }
                // The parent is checked when its children disagree; otherwise it takes check. With
                // children A and B both checked, unchecking A finds that B differs, so the parent
                // stays checked.
                node.Parent.Checked = hasDifferent ? hasDifferent : check; //三目
                // Repeats one level up with the same check value until the root is reached.
                SetCheckedParentNodes(node.Parent, check);   //递归
            }
        }

        #endregion 去掉选择的上级节点

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                btnSave.Enabled = false;
                StringBuilder stbMessage = new StringBuilder();
                var postParameters = new Dictionary<string, object>();
                // The auth key and URL are built once and reused for every terminal in the loop.
                var authkey = RequestAllInOne.GetAuthkey();
                var url = Path.Combine(Util.ApiUrl, "api/v1/TerminalParameters/", "TerminalUpgrade");
                string respond = "";
                int success = 0;
                int failure = 0;
                UIWaitFormService.ShowWaitForm("正在执行终端升级...", false);
                foreach (TreeNode item in tvList.Nodes)
                {
                    if (item.Checked)
                    {
                        stbMessage.Append(item.Text + "; ");
                        Terminal_Info iTerminal_Info = (Terminal_Info)item.Tag;
                        SetWaitFormDescription(string.Format("正在执行终端：{0}[{1}]", iTerminal_Info.TerminalName ?? "", iTerminal_Info.TerminalCode));
                        // A non-empty version box overrides the terminal's stored SoftVersionNo;
                        // the Tag object is changed in place, so the new value stays on the node
                        // even when the request fails.
                        if (!string.IsNullOrEmpty(txtVersionNo.Text))
                            iTerminal_Info.SoftVersionNo = txtVersionNo.Text;
                        postParameters.Clear();
                        postParameters["TerminalCode"] = iTerminal_Info.TerminalCode;
                        postParameters["VersionNo"] = iTerminal_Info.SoftVersionNo;
                        // Sends one GET request per terminal, passing 10 as the timeout argument,
                        // synchronously on the UI thread.
                        respond = RequestAllInOne.Execute(url, "get", postParameters, authkey, 10);
                        ResponseBase iResponseBase = JsonNetHelper.ToObject<ResponseBase>(respond);
                        // Both status 200 and the Success flag must hold; only then is the
                        // terminal, with its possibly new version, written back through the WCF
                        // service.
                        if (iResponseBase.Status == 200 && iResponseBase.Success)
                        {
                            Create<ITerminalWcfService>().Update(iTerminal_Info);
                            success++;
                            SetWaitFormDescription(string.Format("升级终端：{0}[{1}]通知成功.", iTerminal_Info.TerminalName ?? "", iTerminal_Info.TerminalCode));
                        }
                        else
                        {
                            failure++;
                            SetWaitFormDescription(string.Format("升级终端：{0}[{1}]通知失败.", iTerminal_Info.TerminalName ?? "", iTerminal_Info.TerminalCode));
                        }
                    }
                }

                SetWaitFormDescription("执行终端升级完成");
                // Keeps the final message on the wait form for two seconds before finally hides
                // it.
                System.Threading.Thread.Sleep(2000);
            }
            catch (Exception ex)
            {
                HideWaitForm();
                ShowException(sender, ex);
            }
            finally
            {
                // Runs whether or not an exception occurred, restoring the cursor and re-enabling
                // the button that was disabled while the loop ran.
                HideWaitForm();
                Cursor = Cursors.Default;
                btnSave.Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Title = "选择文件";
                fileDialog.Filter = "bin|*.bin";
                fileDialog.FileName = string.Empty;
                fileDialog.FilterIndex = 1;
                fileDialog.RestoreDirectory = true;
                fileDialog.DefaultExt = "bin";
                DialogResult result = fileDialog.ShowDialog();
                // Cancelling the dialog ends the handler before any request is built.
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }

                var postParameters = new Dictionary<string, object>();
                var authkey = RequestAllInOne.GetAuthkey();
                var url = Path.Combine(Util.ApiUrl, "api/v1/TerminalParameters/", "UploadUpgradeFile");
                string respond = "";
                // SafeFileName is the file name without its folder; the full path in FileName is
                // used only to read the content through SysHelper.GetFile.
                postParameters["FileName"] = fileDialog.SafeFileName;
                postParameters["Filecontent"] = SysHelper.GetFile(fileDialog.FileName);
                // MerchantID is sent as null when no user model is loaded.
                postParameters["MerchantID"] = CurrentUser.UserModel?.MerchantID;
                respond = RequestAllInOne.Execute(url, "post", postParameters, authkey, 15);
                ResponseBase iResponseBase = JsonNetHelper.ToObject<ResponseBase>(respond);
                // Uses the same success rule as the upgrade request, status 200 plus Success, and
                // shows the result as a one-second tip.
                if (iResponseBase.Status == 200 && iResponseBase.Success)
                {
                    ShowSuccessTip(this, "上传升级文件成功", 1000, true);
                }
                else
                    ShowErrorTip(this, "上传升级文件失败", 1000, true);
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
        }

        private void CheckSelectedAll_ValueChanged(object sender, bool value)
        {
            // The caption switches between the cancel text and the select-all text to show what
            // the next click will do.
            CheckSelectedAll.Text = value ? "取消" : "全选";
            foreach (TreeNode node in tvList.Nodes)
            {
                // Setting Checked here raises AfterCheck as Unknown, which TvList_AfterCheck
                // ignores, so child and parent propagation is called directly.
                node.Checked = value;
                this.SetCheckedChildNodes(node, node.Checked);
                this.SetCheckedParentNodes(node, node.Checked);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose is called from code with disposing true,
            // not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adding tvList before panel1 lets the bottom panel take its 86 pixels first and the
        /// filling tree take the rest, because docking is laid out from the end of the Controls
        /// collection.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.CheckSelectedAll = new Sunny.UI.UICheckBox();
            this.btnClose = new Sunny.UI.UIButton();
            this.btnSave = new Sunny.UI.UIButton();
            this.btnSelectFile = new Sunny.UI.UIButton();
            this.tvList = new Sunny.UI.UITreeView();
            this.lbVersionNo = new System.Windows.Forms.Label();
            this.txtVersionNo = new Sunny.UI.UITextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.panel1.Controls.Add(this.txtVersionNo);
            this.panel1.Controls.Add(this.lbVersionNo);
            this.panel1.Controls.Add(this.btnSelectFile);
            this.panel1.Controls.Add(this.CheckSelectedAll);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 394);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 86);
            this.panel1.TabIndex = 3;
            // 
            // CheckSelectedAll
            // 
            this.CheckSelectedAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckSelectedAll.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.CheckSelectedAll.Location = new System.Drawing.Point(10, 49);
            this.CheckSelectedAll.MinimumSize = new System.Drawing.Size(1, 1);
            this.CheckSelectedAll.Name = "CheckSelectedAll";
            this.CheckSelectedAll.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.CheckSelectedAll.Size = new System.Drawing.Size(143, 29);
            this.CheckSelectedAll.Style = Sunny.UI.UIStyle.Custom;
            this.CheckSelectedAll.TabIndex = 2;
            this.CheckSelectedAll.Text = "全选";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FillColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnClose.FillHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnClose.FillPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnClose.FillSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnClose.Location = new System.Drawing.Point(371, 45);
            this.btnClose.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.RectColor = System.Drawing.Color.FromArgb(220, 155, 40);
            this.btnClose.RectHoverColor = System.Drawing.Color.FromArgb(223, 174, 86);
            this.btnClose.RectPressColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnClose.RectSelectedColor = System.Drawing.Color.FromArgb(192, 137, 43);
            this.btnClose.Size = new System.Drawing.Size(100, 35);
            this.btnClose.Style = Sunny.UI.UIStyle.Orange;
            this.btnClose.StyleCustomMode = true;
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSave.Location = new System.Drawing.Point(265, 45);
            this.btnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.Style = Sunny.UI.UIStyle.Custom;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "升级终端";
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectFile.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnSelectFile.FillHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnSelectFile.FillPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnSelectFile.FillSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnSelectFile.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSelectFile.Location = new System.Drawing.Point(159, 45);
            this.btnSelectFile.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            this.btnSelectFile.RectHoverColor = System.Drawing.Color.FromArgb(136, 202, 81);
            this.btnSelectFile.RectPressColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnSelectFile.RectSelectedColor = System.Drawing.Color.FromArgb(100, 168, 35);
            this.btnSelectFile.Size = new System.Drawing.Size(100, 35);
            this.btnSelectFile.Style = Sunny.UI.UIStyle.Green;
            this.btnSelectFile.TabIndex = 3;
            this.btnSelectFile.Text = "上传文件";
            // 
            // tvList
            // 
            this.tvList.CheckBoxes = true;
            this.tvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvList.FillColor = System.Drawing.Color.White;
            this.tvList.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tvList.Location = new System.Drawing.Point(0, 35);
            this.tvList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tvList.MinimumSize = new System.Drawing.Size(1, 1);
            this.tvList.Name = "tvList";
            this.tvList.Radius = 0;
            this.tvList.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.tvList.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.tvList.SelectedNode = null;
            this.tvList.Size = new System.Drawing.Size(480, 359);
            this.tvList.Style = Sunny.UI.UIStyle.Custom;
            this.tvList.StyleCustomMode = true;
            this.tvList.TabIndex = 4;
            this.tvList.Text = null;
            // 
            // lbVersionNo
            // 
            this.lbVersionNo.AutoSize = true;
            this.lbVersionNo.Location = new System.Drawing.Point(6, 8);
            this.lbVersionNo.Name = "lbVersionNo";
            this.lbVersionNo.Size = new System.Drawing.Size(90, 21);
            this.lbVersionNo.TabIndex = 4;
            this.lbVersionNo.Text = "升级版本号";
            // 
            // txtVersionNo
            // 
            this.txtVersionNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtVersionNo.FillColor = System.Drawing.Color.White;
            this.txtVersionNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtVersionNo.Location = new System.Drawing.Point(106, 4);
            this.txtVersionNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtVersionNo.Maximum = 2147483647D;
            this.txtVersionNo.Minimum = -2147483648D;
            this.txtVersionNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtVersionNo.Name = "txtVersionNo";
            this.txtVersionNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtVersionNo.Size = new System.Drawing.Size(150, 29);
            this.txtVersionNo.TabIndex = 5;
            // 
            // FrmTerminalUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 480);
            this.Controls.Add(this.tvList);
            this.Controls.Add(this.panel1);
            this.Name = "FrmTerminalUpgrade";
            this.Text = "FrmTerminalUpgrade";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
