/*
 * A dialog for adding or editing a commodity record, built on the FrmConfirm base form. Passing a
 * model to the constructor switches it to edit mode: the fields are filled in and the number is
 * locked. Clicking OK builds a fresh Commodity_Info from the fields and checks it with
 * MyValidated, which includes a uniqueness check against every record the commodity service
 * returns. The record is then inserted or updated through that service and an audit log entry is
 * written. On success the grid is refreshed, and the form either closes or clears for the next
 * entry.
 */
using System;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public class FrmCommodityEdit : FrmConfirm
    {
        private Label lbName;
        private Label lbNo;
        private UITextBox txtName;
        private UITextBox txtNo;
        private Label lbRemarks;
        private UITextBox txtRemarks;
        private Label lbAmount;
        private UITextBox txtAmount;
        private Label lbCommodityCode;
        private UITextBox txtCommodityCode;

        /// <summary>
        /// Null means add mode and non-null means edit mode. This one field picks Insert or Update,
        /// decides whether creator and merchant fields are filled, and decides whether a "before"
        /// section is added to the log.
        /// </summary>
        private Commodity_Info editModel = null;

        private System.ComponentModel.IContainer components = null;

        public FrmCommodityEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In edit mode save-and-continue is hidden, so a successful update always closes the form.
        /// A null model still hides it but otherwise behaves as add mode.
        /// </summary>
        public FrmCommodityEdit(Commodity_Info m) : this()
        {
            this.CheckSaveAndContinueVisible = false;
            this.editModel = m;
            if (editModel != null)
            {
                // A record with no number is shown as 0.
                this.txtNo.IntValue = editModel.CommodityNo ?? 0;
                this.txtNo.ReadOnly = true;
                this.txtName.Text = editModel.CommodityName;
                this.txtCommodityCode.Text = editModel.CommodityCode;
                this.txtAmount.DoubleValue = editModel.Amount.ToDoubleEx(0);
                this.txtRemarks.Text = editModel.Remarks;

            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Every saved record gets IsEnabled set to 1, because the form has no control for it.
            int ckIsEnabled = 1;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                var success = false;

                // A new object is built instead of changing editModel. This keeps editModel
                // holding the stored values, which the "before" section of the update log needs.
                var value = new Commodity_Info();
                if (editModel == null)
                {
                    value.CreateBy = CurrentUser.UserModel?.UserID;
                    value.CreateDate = DateTime.Now;

                    value.MerchantID = CurrentUser.UserModel?.MerchantID;
                }
                else
                {
                    value.ID = editModel.ID;
                }

                value.CommodityNo = this.txtNo.IntValue;
                value.CommodityName = this.txtName.Text;
                value.CommodityCode = this.txtCommodityCode.Text;
                value.Amount = this.txtAmount.Text.ToDecimalEx(0);
                value.Remarks = this.txtRemarks.Text;

                value.IsEnabled = ckIsEnabled;

                value.ModifyBy = CurrentUser.UserModel?.UserID;
                value.ModifyDate = DateTime.Now;


                // The log is keyed by the label texts and ends each pair with a comma. For
                // example, number 12 and amount 5 produce "编号:12," and "售卖金额:5.00,".
                var log = new StringBuilder();
                log.AppendFormat("{0}:{1},", this.lbNo.Text, value.CommodityNo);
                log.AppendFormat("{0}:{1},", this.lbName.Text, value.CommodityName);
                log.AppendFormat("{0}:{1},", this.lbCommodityCode.Text, value.CommodityCode);
                log.AppendFormat("{0}:{1:0.00},", this.lbAmount.Text, value.Amount);
                log.AppendFormat("{0}:{1},", this.lbRemarks.Text, value.Remarks);
                // A failed check returns before any service call. The finally block still restores
                // the cursor.
                if (!MyValidated(value))
                    return;

                #region 保存
                if (this.editModel == null)
                {
                    success = this.Create<ICommodityWcfService>().Insert(value);
                    WriteLog("新增", string.Format("新增商品信息：{0}。操作状态：{1}", log.ToString(), success ? "成功" : "失败"), 1);
                }
                else
                {
                    // The old values are appended after the Update call, so the log lists the new
                    // values first and the prior values after the arrow.
                    success = this.Create<ICommodityWcfService>().Update(value);

                    log.Append(" 修改前 -> ");
                    log.AppendFormat("{0}:{1},", this.lbNo.Text, editModel.CommodityNo);
                    log.AppendFormat("{0}:{1},", this.lbName.Text, editModel.CommodityName);
                    log.AppendFormat("{0}:{1},", this.lbCommodityCode.Text, editModel.CommodityCode);
                    log.AppendFormat("{0}:{1:0.00},", this.lbAmount.Text, editModel.Amount);
                    log.AppendFormat("{0}:{1},", this.lbRemarks.Text, editModel.Remarks);

                    WriteLog("修改", string.Format("修改商品信息：{0}。操作状态：{1}", log.ToString(), success ? "成功" : "失败"), 1);
                }

                #endregion

                #region 保存后
                if (success)
                {
                    this.ShowSuccessTip(this, "操作成功！");
                    this.OnRefreshGrid(sender, e);

                    // Only number and name are cleared. The barcode, amount and remarks carry over
                    // into the next entry.
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        value = null;
                        this.txtNo.Text = "";
                        this.txtName.Text = "";
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.ShowErrorTip(this, "操作失败！");
                }
                #endregion

            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Checks run in a fixed order: number present, number at most 999, name non-empty, then no
        /// other record with the same number or name. The first failure shows a warning, focuses
        /// its field and returns false. The uniqueness step fetches the full list from the service
        /// on every save.
        /// </summary>
        private bool MyValidated(Commodity_Info value)
        {
            if (value == null) return false;

            if (value.CommodityNo == null)
            {
                this.ShowWarningTip(this, "请输入" + this.lbNo.Text);
                this.txtNo.Focus();
                return false;
            }
            // Only the upper bound is checked here. The lower bound of 0 in the message matches
            // the Minimum set on txtNo in the designer.
            if (value.CommodityNo > 999)
            {
                this.ShowWarningTip(this, lbNo.Text + "值区间为[0,999]");
                this.txtNo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(value.CommodityName))
            {
                this.ShowWarningTip(this, "请输入" + this.lbName.Text);
                this.txtName.Focus();
                return false;
            }

            var dt = this.Create<ICommodityWcfService>().GetDataTable("", "");
            var dataList = ModelConverter.ToList<Commodity_Info>(dt);
            if (dataList != null)
            {
                foreach (Commodity_Info m in dataList)
                {
                    // The record being edited is skipped, so keeping its own number and name is
                    // not reported as a duplicate.
                    if (value.ID == m.ID) continue;

                    if (m.CommodityNo == value.CommodityNo)
                    {
                        this.ShowWarningTip(this, lbNo.Text + "已经存在");
                        this.txtNo.SelectAll();
                        this.txtNo.Focus();
                        return false;
                    }
                    // Names are compared with ==, which is exact and case-sensitive, so names
                    // differing only in case or spacing both pass.
                    if (m.CommodityName == value.CommodityName)
                    {
                        this.ShowWarningTip(this, lbName.Text + "已经存在");
                        this.txtName.SelectAll();
                        this.txtName.Focus();
                        return false;
                    }

                }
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
        /// The controls are laid out in two columns. txtNo is an integer box limited to 0–999 that
        /// may be left empty. txtAmount is a double box starting at "0.00" with minimum 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbName = new System.Windows.Forms.Label();
            this.lbNo = new System.Windows.Forms.Label();
            this.txtName = new Sunny.UI.UITextBox();
            this.txtNo = new Sunny.UI.UITextBox();
            this.lbCommodityCode = new System.Windows.Forms.Label();
            this.txtCommodityCode = new Sunny.UI.UITextBox();
            this.lbAmount = new System.Windows.Forms.Label();
            this.txtAmount = new Sunny.UI.UITextBox();
            this.lbRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new Sunny.UI.UITextBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lbRemarks);
            this.pnlMain.Controls.Add(this.txtRemarks);
            this.pnlMain.Controls.Add(this.lbAmount);
            this.pnlMain.Controls.Add(this.txtAmount);
            this.pnlMain.Controls.Add(this.lbCommodityCode);
            this.pnlMain.Controls.Add(this.txtCommodityCode);
            this.pnlMain.Controls.Add(this.lbName);
            this.pnlMain.Controls.Add(this.lbNo);
            this.pnlMain.Controls.Add(this.txtName);
            this.pnlMain.Controls.Add(this.txtNo);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(441, 12);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(42, 21);
            this.lbName.TabIndex = 33;
            this.lbName.Text = "名称";
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Location = new System.Drawing.Point(47, 12);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(42, 21);
            this.lbNo.TabIndex = 32;
            this.lbNo.Text = "编号";
            // 
            // txtName
            // 
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtName.FillColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtName.Location = new System.Drawing.Point(554, 9);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtName.Maximum = 2147483647D;
            this.txtName.Minimum = -2147483648D;
            this.txtName.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtName.Name = "txtName";
            this.txtName.Padding = new System.Windows.Forms.Padding(5);
            this.txtName.Size = new System.Drawing.Size(190, 29);
            this.txtName.Style = Sunny.UI.UIStyle.Custom;
            this.txtName.TabIndex = 31;
            this.txtName.Watermark = "请输入";
            // 
            // txtNo
            // 
            this.txtNo.CanEmpty = true;
            this.txtNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNo.FillColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNo.HasMaximum = true;
            this.txtNo.HasMinimum = true;
            this.txtNo.Location = new System.Drawing.Point(160, 9);
            this.txtNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNo.Maximum = 999D;
            this.txtNo.Minimum = 0D;
            this.txtNo.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtNo.Name = "txtNo";
            this.txtNo.Padding = new System.Windows.Forms.Padding(5);
            this.txtNo.Size = new System.Drawing.Size(190, 29);
            this.txtNo.Style = Sunny.UI.UIStyle.Custom;
            this.txtNo.TabIndex = 30;
            this.txtNo.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtNo.Watermark = "请输入";
            // 
            // lbCommodityCode
            // 
            this.lbCommodityCode.AutoSize = true;
            this.lbCommodityCode.Location = new System.Drawing.Point(47, 53);
            this.lbCommodityCode.Name = "lbCommodityCode";
            this.lbCommodityCode.Size = new System.Drawing.Size(58, 21);
            this.lbCommodityCode.TabIndex = 35;
            this.lbCommodityCode.Text = "条形码";
            // 
            // txtCommodityCode
            // 
            this.txtCommodityCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCommodityCode.FillColor = System.Drawing.Color.White;
            this.txtCommodityCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCommodityCode.Location = new System.Drawing.Point(160, 50);
            this.txtCommodityCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCommodityCode.Maximum = 2147483647D;
            this.txtCommodityCode.Minimum = -2147483648D;
            this.txtCommodityCode.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtCommodityCode.Name = "txtCommodityCode";
            this.txtCommodityCode.Padding = new System.Windows.Forms.Padding(5);
            this.txtCommodityCode.Size = new System.Drawing.Size(190, 29);
            this.txtCommodityCode.Style = Sunny.UI.UIStyle.Custom;
            this.txtCommodityCode.TabIndex = 34;
            this.txtCommodityCode.Watermark = "请输入";
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.Location = new System.Drawing.Point(441, 53);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(74, 21);
            this.lbAmount.TabIndex = 37;
            this.lbAmount.Text = "售卖金额";
            // 
            // txtAmount
            // 
            this.txtAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAmount.FillColor = System.Drawing.Color.White;
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAmount.Location = new System.Drawing.Point(554, 50);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAmount.Maximum = 2147483647D;
            this.txtAmount.Minimum = 0D;
            this.txtAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtAmount.Size = new System.Drawing.Size(190, 29);
            this.txtAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtAmount.TabIndex = 36;
            this.txtAmount.Text = "0.00";
            this.txtAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtAmount.Watermark = "请输入";
            // 
            // lbRemarks
            // 
            this.lbRemarks.AutoSize = true;
            this.lbRemarks.Location = new System.Drawing.Point(47, 95);
            this.lbRemarks.Name = "lbRemarks";
            this.lbRemarks.Size = new System.Drawing.Size(42, 21);
            this.lbRemarks.TabIndex = 39;
            this.lbRemarks.Text = "备注";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRemarks.FillColor = System.Drawing.Color.White;
            this.txtRemarks.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRemarks.Location = new System.Drawing.Point(160, 92);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRemarks.Maximum = 2147483647D;
            this.txtRemarks.Minimum = -2147483648D;
            this.txtRemarks.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Padding = new System.Windows.Forms.Padding(5);
            this.txtRemarks.Size = new System.Drawing.Size(190, 29);
            this.txtRemarks.Style = Sunny.UI.UIStyle.Custom;
            this.txtRemarks.TabIndex = 38;
            this.txtRemarks.Watermark = "请输入";
            // 
            // FrmCommodityEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmCommodityEdit";
            this.Text = "FrmCommodityEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
