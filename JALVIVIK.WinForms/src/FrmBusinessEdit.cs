/*
 * Provides a dialog that creates or edits one Business_Info record. The constructor that takes a
 * record fills the text boxes from it and locks the number box. btnOK_Click builds a fresh
 * Business_Info from the boxes, and editModel decides the path. When it is null, the record is
 * inserted through IBusinessWcfService after MyValidated's duplicate checks. Otherwise it is
 * updated after a name-only duplicate check. Both paths write a log line, and on success the form
 * raises RefreshTreeList and the base grid refresh before closing.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public class FrmBusinessEdit : FrmConfirm
    {
        public FrmBusinessEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls this() first, so InitializeComponent sets CheckSaveAndContinueVisible to true
        /// before this constructor sets it to false. Any form built this way, even with null,
        /// therefore closes after a successful save. Passing null leaves editModel null and the
        /// form in insert mode.
        /// </summary>
        public FrmBusinessEdit(Business_Info m) : this()
        {
            CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null)
            {
                txtNo.Text = editModel.BusinessNo;
                txtName.Text = editModel.BusinessName;
                txtSynopsis.Text = editModel.BusinessSynopsis;
                txtPersonliable.Text = editModel.Personliable;
                txtContactPhp.Text = editModel.ContactPhp;

                // The number cannot be changed while editing, and the update path below checks
                // only the name for duplicates.
                txtNo.ReadOnly = true;
            }
        }

        //区域
        public int ParentNode { get; set; }
        /// <summary>
        /// Raised after a successful save, with the saved record as sender and the click's
        /// EventArgs.
        /// </summary>
        public event EventHandler RefreshTreeList;


        /// <summary>
        /// Null means insert mode. Otherwise it holds the record as it was before editing, which
        /// supplies the ID and the before-values for the update log.
        /// </summary>
        Business_Info editModel = null;


        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Fixed at 1, so every record saved here is written with IsEnabled set to 1.
            int IsEnabled = 1;
            try
            {
                if (!CheckEmpty(txtNo, "请输入区域编号")) { return; }
                if (!CheckEmpty(txtName, "请输入区域名称")) { return; }
                bool result = false;
                Business_Info value = new Business_Info();

                // CreateBy, CreateDate and MerchantID are set only on insert. On update only the
                // ID is carried over from editModel.
                if (editModel == null)
                {
                    value.CreateBy = CurrentUser.UserModel.UserID;
                    value.CreateDate = DateTime.Now;
                    value.MerchantID = CurrentUser.UserModel.MerchantID;
                }
                else
                {
                    value.ID = editModel.ID;
                }

                value.BusinessNo = txtNo.Text;
                value.BusinessName = txtName.Text;
                value.BusinessSynopsis = txtSynopsis.Text;
                value.Personliable = txtPersonliable.Text;
                value.ContactPhp = txtContactPhp.Text;
                value.IsEnabled = IsEnabled;
                value.ModifyBy = CurrentUser.UserModel.UserID;
                value.ModifyDate = DateTime.Now;
                StringBuilder strHandleText = new StringBuilder();
                strHandleText.AppendFormat("区域编号:{0}", value.BusinessNo);
                strHandleText.AppendFormat(",区域名称:{0}", value.BusinessName);
                strHandleText.AppendFormat(",简介说明:{0}", value.BusinessSynopsis);
                strHandleText.AppendFormat(",负责人:{0}", value.Personliable);
                strHandleText.AppendFormat(",联系电话:{0}", value.ContactPhp);
                if (editModel == null)
                {
                    // Assigned before MyValidated runs, and the loop there skips only rows whose
                    // ID equals this one.
                    value.ID = JALVIVIK.Common.SysHelper.GetNewGuid();
                    value.ParentNode = ParentNode;
                    if (!MyValidated(value)) { return; }

                    result = Create<IBusinessWcfService>().Insert(value);
                    WriteLog("新增", string.Format("新增区域：{0}。操作状态：{1}", strHandleText.ToString(), result ? "成功" : "失败"), 1);
                    value.OperationType = 1;
                }
                else
                {                             
                    // Loads every row and rejects the save when any row with a different ID has
                    // the same name. For example, renaming record A to a name already held by
                    // record B stops here with a warning and the name box selected.
                    DataTable dtAll = Create<IBusinessWcfService>().GetDataTable("1=1 order by Node asc", "");
                    IList<Business_Info> allList = Business_Info.ToList(dtAll);
                    if (allList != null && allList.Any(c => c.ID != value.ID && c.BusinessName == value.BusinessName))
                    {
                        ShowWarningTip(this, "区域名称已经存在");
                        this.txtName.SelectAll();
                        txtName.Focus();
                        return;
                    }
                    result = Create<IBusinessWcfService>().Update(value);
                    value.OperationType = 2;
                    // The old values are appended after the new ones, so the update log carries
                    // both.
                    strHandleText.AppendFormat("修改前 -> 区域编号:{0}", editModel.BusinessNo);
                    strHandleText.AppendFormat(",区域名称:{0}", editModel.BusinessName);
                    strHandleText.AppendFormat(",简介说明:{0}", editModel.BusinessSynopsis);
                    strHandleText.AppendFormat(",负责人:{0}", editModel.Personliable);
                    strHandleText.AppendFormat(",联系电话:{0}", editModel.ContactPhp);
                    WriteLog("修改", string.Format("修改区域：{0}。操作状态：{1}", strHandleText.ToString(), (result ? "成功" : "失败")), 1);
                }
                if (result)
                {
                    ShowSuccessTip(this, "操作成功！");
                    if (RefreshTreeList != null)
                    {
                        RefreshTreeList(value, e);
                    }
                    OnRefreshGrid(sender, e);
                    // Only true for a form built with the parameterless constructor. In that case
                    // the number and name boxes are cleared and the form stays open for another
                    // entry.
                    if (CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        value = null;
                        txtNo.Text = "";
                        txtName.Text = "";
                        return;
                    }
                    this.Close();
                }
                else
                {
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, the service calls or logging is shown to the user
                // instead of propagating out of the click handler.
                ShowException(this, ex);
            }
        }


        /// <summary>
        /// Returns true only when the number and name are non-blank after trimming, no row with
        /// another ID shares either value, and the computed Node differs from ParentNode. Rows are
        /// checked in Node order, and a number clash in a row is reported before a name clash.
        /// </summary>
        private bool MyValidated(Business_Info value)
        {
            if (value == null) { return false; }
            if (string.IsNullOrEmpty(value.BusinessNo) || string.IsNullOrEmpty(value.BusinessNo.Trim()))
            {
                ShowWarningTip(this, "请输入区域编号");
                txtNo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(value.BusinessName) || string.IsNullOrEmpty(value.BusinessName.Trim()))
            {
                ShowWarningTip(this, "请输入区域名称");
                txtName.Focus();
                return false;
            }

            DataTable dt = Create<IBusinessWcfService>().GetDataTable("1=1 order by Node asc", "");
            IList<Business_Info> AllList = Business_Info.ToList(dt);
            if (AllList != null)
            {
                foreach (Business_Info m in AllList.OrderBy(c => c.Node))
                {
                    if (value.ID == m.ID)
                    {
                        continue;
                    }

                    if (m.BusinessNo == value.BusinessNo)
                    {
                        ShowWarningTip(this, "区域编号已经存在");
                        this.txtNo.SelectAll();
                        txtNo.Focus();
                        return false;
                    }
                    
                    if (m.BusinessName == value.BusinessName)
                    {
                        ShowWarningTip(this, "区域名称已经存在");
                        this.txtName.SelectAll();
                        txtName.Focus();
                        return false;
                    }

                }
            }
            // Node takes whatever SysHelper.GetMinValue returns for the Node column of the same
            // table. When it equals ParentNode the method returns false without showing a warning,
            // so the click ends with no message.
            value.Node = (decimal)JALVIVIK.Common.SysHelper.GetMinValue(dt, "Node");
            if (value.Node == value.ParentNode)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// components is disposed only when non-null, and InitializeComponent here never assigns
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places five label and text-box pairs inside the base form's pnlMain. It also sets
        /// CheckSaveAndContinueVisible to true, which the record-taking constructor then overrides.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.txtNo = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.txtPersonliable = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.txtSynopsis = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.txtContactPhp = new Sunny.UI.UITextBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.txtContactPhp);
            this.pnlMain.Controls.Add(this.uiLabel5);
            this.pnlMain.Controls.Add(this.txtPersonliable);
            this.pnlMain.Controls.Add(this.uiLabel3);
            this.pnlMain.Controls.Add(this.txtSynopsis);
            this.pnlMain.Controls.Add(this.uiLabel4);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.uiLabel2);
            this.pnlMain.Controls.Add(this.txtNo);
            this.pnlMain.Controls.Add(this.uiLabel1);
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(530, 15);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(245, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 14;
            this.txtName.Watermark = "请输入";
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(428, 17);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(95, 23);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 13;
            this.uiLabel2.Text = "区域名称";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNo
            // 
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNo.Location = new System.Drawing.Point(133, 15);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 2147483647D;
            this.txtNo.Minimum = -2147483648D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(245, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 12;
            this.txtNo.Watermark = "请输入";
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(27, 17);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(95, 23);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 11;
            this.uiLabel1.Text = "区域编号";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPersonliable
            // 
            this.txtPersonliable.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPersonliable.FillColor = System.Drawing.Color.White;
            this.txtPersonliable.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPersonliable.Location = new System.Drawing.Point(530, 53);
            this.txtPersonliable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPersonliable.Maximum = 2147483647D;
            this.txtPersonliable.Minimum = -2147483648D;
            this.txtPersonliable.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtPersonliable.Name = "txtPersonliable";
            this.txtPersonliable.Padding = new System.Windows.Forms.Padding(5);
            this.txtPersonliable.Size = new System.Drawing.Size(245, 29);
            this.txtPersonliable.Style = Sunny.UI.UIStyle.Custom;
            this.txtPersonliable.TabIndex = 18;
            this.txtPersonliable.Watermark = "请输入";
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(428, 55);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(95, 23);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 17;
            this.uiLabel3.Text = "负责人";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSynopsis
            // 
            this.txtSynopsis.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSynopsis.FillColor = System.Drawing.Color.White;
            this.txtSynopsis.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSynopsis.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSynopsis.Location = new System.Drawing.Point(133, 53);
            this.txtSynopsis.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSynopsis.Maximum = 2147483647D;
            this.txtSynopsis.Minimum = -2147483648D;
            this.txtSynopsis.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSynopsis.Name = "txtSynopsis";
            this.txtSynopsis.Padding = new System.Windows.Forms.Padding(5);
            this.txtSynopsis.Size = new System.Drawing.Size(245, 29);
            this.txtSynopsis.Style = Sunny.UI.UIStyle.Custom;
            this.txtSynopsis.TabIndex = 16;
            this.txtSynopsis.Watermark = "请输入";
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(27, 55);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(95, 23);
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.TabIndex = 15;
            this.uiLabel4.Text = "简介说明";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContactPhp
            // 
            this.txtContactPhp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtContactPhp.FillColor = System.Drawing.Color.White;
            this.txtContactPhp.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtContactPhp.Location = new System.Drawing.Point(133, 92);
            this.txtContactPhp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtContactPhp.Maximum = 2147483647D;
            this.txtContactPhp.Minimum = -2147483648D;
            this.txtContactPhp.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtContactPhp.Name = "txtContactPhp";
            this.txtContactPhp.Padding = new System.Windows.Forms.Padding(5);
            this.txtContactPhp.Size = new System.Drawing.Size(245, 29);
            this.txtContactPhp.Style = Sunny.UI.UIStyle.Custom;
            this.txtContactPhp.TabIndex = 20;
            this.txtContactPhp.Watermark = "请输入";
            // 
            // uiLabel5
            // 
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(27, 95);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(95, 23);
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.TabIndex = 19;
            this.uiLabel5.Text = "联系电话";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmBusinessEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmBusinessEdit";
            this.Text = "FrmBusinessEdit";
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Sunny.UI.UITextBox txtName;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox txtNo;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox txtPersonliable;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox txtSynopsis;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox txtContactPhp;
        private Sunny.UI.UILabel uiLabel5;


        /// <summary>
        /// Stays null unless set elsewhere, in which case Dispose skips it.
        /// </summary>
        private IContainer components = null;

    }
}
