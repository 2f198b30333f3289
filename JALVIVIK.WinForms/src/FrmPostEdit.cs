/*
 * Dialog that creates or edits one post's code and name. Built without a model, it creates a post
 * under ParentNode, which the caller must set before OK is pressed. Built with a Post_Info, it
 * edits that row and locks the code. btnOK_Click builds a new Post_Info, and MyValidated checks it
 * and assigns its Node. The post is then inserted or updated through IPostWcfService. On success
 * the dialog raises RefreshTreeList with the saved object as sender, followed by OnRefreshGrid.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 职务管理
    /// </summary>
    public class FrmPostEdit : FrmConfirm
    {
        /// <summary>
        /// 父节点
        /// </summary>
        public int ParentNode { get; set; }

        /// <summary>
        /// Raised with the saved Post_Info as sender, its OperationType set to 1 after an insert
        /// and 2 after an update.
        /// </summary>
        public event EventHandler RefreshTreeList;

        Sunny.UI.UITextBox txtName;

        Sunny.UI.UILabel lbName;

        Sunny.UI.UITextBox txtNo;

        Sunny.UI.UILabel lbNo;

        /// <summary>
        /// A null editModel means the dialog creates a post; otherwise it holds the row being
        /// edited.
        /// </summary>
        private Post_Info editModel = null;

        private System.ComponentModel.IContainer components = null;

        public FrmPostEdit() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, which turns save-and-continue on;
        /// edit mode then turns it off. The code field is made read-only when editing.
        /// </summary>
        public FrmPostEdit(Post_Info m) : this()
        {
            this.CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null)
            {
                txtNo.Text = editModel.PostNo;
                txtName.Text = editModel.PostName;
                txtNo.ReadOnly = true;
            }
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Every saved post gets IsEnabled 1, which FrmPost.GetList requires before it will
            // show the row.
            int num = 1;
            try
            {
                bool flag_operateResult = false;
                // A fresh object. On edit, the ID, Create fields, merchant and parent node are copied
                // from editModel (its Node is put back after MyValidated); for a new record the Create
                // fields are filled here.
                Post_Info m = new Post_Info();
                if (editModel == null)
                {
                    m.CreateBy = CurrentUser.UserModel.UserID;
                    m.CreateDate = DateTime.Now;
                    m.MerchantID = CurrentUser.UserModel.MerchantID;
                }
                else
                {
                    m.ID = editModel.ID;
                    m.CreateBy = editModel.CreateBy;
                    m.CreateDate = editModel.CreateDate;
                    m.MerchantID = editModel.MerchantID;
                    m.ParentNode = editModel.ParentNode;
                }
                m.PostNo = txtNo.Text;
                m.PostName = txtName.Text;
                m.IsEnabled = num;
                m.ModifyBy = CurrentUser.UserModel.UserID;
                m.ModifyDate = DateTime.Now;
                StringBuilder sbLog = new StringBuilder();
                sbLog.AppendFormat("编号:{0}", m.PostNo);
                sbLog.AppendFormat(",名称:{0}", m.PostName);
                if (editModel == null)//新增
                {
                    // The fresh ID matches no stored row, so MyValidated compares the new post
                    // against every existing one.
                    m.ID = SysHelper.GetNewGuid(); //主键**********必须
                    m.ParentNode = ParentNode;
                    //验证
                    if (!MyValidated(m))
                        return;
                    // OperationType is set after the call but before RefreshTreeList is raised,
                    // which is where FrmPost reads it.
                    flag_operateResult =base.Create<IPostWcfService>().Insert(m);
                    m.OperationType = 1;
                    WriteLog("新增", string.Format("新增职务：{0}。操作状态：{1}", sbLog.ToString(), flag_operateResult ? "成功" : "失败"));
                }
                else//修改
                {
                    if (!MyValidated(m))
                        return;
                    m.Node = editModel.Node;
                    flag_operateResult = base.Create<IPostWcfService>().Update(m);
                    m.OperationType = 2;
                    // The old code and name are appended after the new ones.
                    sbLog.AppendFormat("修改前 -> 编号:{0}", editModel.PostNo);
                    sbLog.AppendFormat(",名称:{0}", editModel.PostName);
                    WriteLog("修改", string.Format("修改职务：{0}。操作状态：{1}", sbLog.ToString(), flag_operateResult ? "成功" : "失败"));
                }
                if (flag_operateResult)
                {
                    ShowSuccessTip("操作成功！");
                    RefreshTreeList?.Invoke(m, e);
                    OnRefreshGrid(sender, e);
                    // Save-and-continue can only be on when creating. It clears just the code and
                    // keeps the dialog open for the next entry.
                    if (CheckSaveAndContinueVisible && SaveAndContinue)//保存并继续
                    {
                        m = null;
                        txtNo.Text = "";
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    ShowErrorTip("操作失败！");
                }
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool MyValidated(Post_Info value)
        {
            if (value == null)
            {
                return false;
            }
            else if (string.IsNullOrEmpty(value.PostNo) || string.IsNullOrEmpty(value.PostNo.Trim()))
            {
                ShowWarningTip("请输入职务编号");
                { txtNo.Focus(); }
                return false;
            }
            else if (string.IsNullOrEmpty(value.PostName) || string.IsNullOrEmpty(value.PostName.Trim()))
            {
                ShowWarningTip("请输入职务名称");
                { txtName.Focus(); }
                return false;
            }

            var dt = base.Create<IPostWcfService>().GetDataTable("1=1 order by Node asc");
            var list = Post_Info.ToList(dt);
            if (list != null)
            {
                foreach (var item in list.OrderBy(c => c.Node))
                {
                    // The row being edited is skipped so it does not clash with itself. Codes and
                    // names are compared by exact, case-sensitive equality, and a row's code is
                    // checked before its name.
                    if (value.ID == item.ID)
                    { continue; }
                    if (item.PostNo == value.PostNo)
                    {
                        ShowWarningTip("职务编号已经存在");
                        this.txtNo.SelectAll();
                        { this.txtNo.Focus(); }
                        return false;
                    }
                    if (item.PostName == value.PostName)
                    {
                        ShowWarningTip("职务名称已经存在");
                        this.txtName.SelectAll();
                        { this.txtName.Focus(); }
                        return false;
                    }
                }
            }
            // Node is overwritten with the result of SysHelper.GetMinValue over the loaded table's
            // Node column. On edit, btnOK_Click restores the original Node afterwards.
            value.Node = SysHelper.GetMinValue(dt, "Node");
            // A Node equal to ParentNode would make the row its own parent. It is rejected with no
            // message shown.
            if (value.Node == value.ParentNode)
            {
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the code and name label/textbox pairs to pnlMain and enables the OK button and the
        /// save-and-continue option.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new Sunny.UI.UITextBox();
            this.lbName = new Sunny.UI.UILabel();
            this.txtNo = new Sunny.UI.UITextBox();
            this.lbNo = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 

            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.lbName);
            this.pnlMain.Controls.Add(this.txtNo);
            this.pnlMain.Controls.Add(this.lbNo);
            this.pnlMain.Size = new System.Drawing.Size(477, 219);
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtName.Location = new System.Drawing.Point(147, 70);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(245, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 30;
            this.txtName.Watermark = "请输入";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbName.Location = new System.Drawing.Point(41, 72);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(42, 21);
            this.lbName.Style = Sunny.UI.UIStyle.Custom;
            this.lbName.TabIndex = 29;
            this.lbName.Text = "名称";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNo
            // 
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.Location = new System.Drawing.Point(147, 32);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = -2147483648D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(245, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 28;
            this.txtNo.Watermark = "请输入";
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbNo.Location = new System.Drawing.Point(41, 32);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(42, 21);
            this.lbNo.Style = Sunny.UI.UIStyle.Custom;
            this.lbNo.TabIndex = 27;
            this.lbNo.Text = "编号";
            this.lbNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmPostEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(477, 298);
            this.Name = "FrmPostEdit";
            this.Text = "FrmPostEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
