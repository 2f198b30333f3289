/*
 * Shows the cash and subsidy amounts a record deducted and lets the operator refund part or all of
 * each. The constructor fills the read-only fields from the record. On OK, the entered refunds are
 * checked against those amounts and turned into one member wallet adjustment plus up to two
 * recharge entries. All of it goes to the member service in a single call. Success refreshes the
 * caller's grid and closes the form.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 会员退款
    /// </summary>
    public class FrmReturnedByMistake : JALVIVIK.WinUtils.FrmConfirm
    {
        private System.Windows.Forms.Panel pnlAmount;
        private Sunny.UI.UITextBox txtAmount;
        private System.Windows.Forms.Label lbAmount;
        private Sunny.UI.UILine uiLine1;
        private System.Windows.Forms.Panel pnlSubsidiesAmount;
        private Sunny.UI.UITextBox txtSubsidiesAmount;
        private System.Windows.Forms.Label lbSubsidiesAmount;
        private System.Windows.Forms.Panel pnlRefundSubsidiesAmount;
        private Sunny.UI.UITextBox txtRefundSubsidiesAmount;
        private System.Windows.Forms.Label lbRefundSubsidiesAmount;
        private System.Windows.Forms.Panel pnlRefundAmount;
        private Sunny.UI.UITextBox txtRefundAmount;
        private System.Windows.Forms.Label lbRefundAmount;
        private Sunny.UI.UILine uiLine2;
        /// <summary>
        /// Record supplied by the caller; its amounts, card number, balances and terminal are
        /// copied into the request built on OK.
        /// </summary>
        private Record_Info editModel { get; set; }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the public constructor chains here so the designer layout
        /// exists before any field is filled.
        /// </summary>
        private FrmReturnedByMistake()
        {
            InitializeComponent();
        }

        public FrmReturnedByMistake(Record_Info m) : this()
        {
            // Runs after InitializeComponent, so it overrides the designer's true and hides the
            // save-and-continue option.
            this.CheckSaveAndContinueVisible = false;
            editModel = m;
            if (editModel != null)
            {
                // Deducted amounts are shown as absolute values so they compare directly with the
                // positive refunds entered below, e.g. a stored -12.5 displays as 12.5.
                txtAmount.DoubleValue = Math.Abs(editModel.Amount.ToDoubleEx());
                txtSubsidiesAmount.DoubleValue = Math.Abs(editModel.SubsidiesAmount.ToDoubleEx());
            }
        }

        /// <summary>  
        /// 保存信息  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Rejects a negative value in either box and also the case where both are zero; 0
                // cash with 5 subsidy passes, 0 with 0 shows the warning.
                if (txtRefundAmount.DoubleValue < 0 || txtRefundSubsidiesAmount.DoubleValue < 0 || (txtRefundAmount.DoubleValue <= 0 && txtRefundSubsidiesAmount.DoubleValue <= 0))
                {
                    this.ShowWarningTip(this, "请输入退还金额");
                    return;
                }
                // Each refund is capped by the amount shown above it, e.g. a 12.5 deduction allows
                // at most 12.5 back.
                if (txtRefundAmount.DoubleValue > txtAmount.DoubleValue)
                {
                    this.ShowWarningTip(this, "退现金金额不能大于扣现金金额");
                    return;
                }
                if (txtRefundSubsidiesAmount.DoubleValue > txtSubsidiesAmount.DoubleValue)
                {
                    this.ShowWarningTip(this, "退补贴金额不能大于扣补贴金额");
                    return;
                }
                bool returnValue = false;
                List<Recharge_Info> rechargs = new List<Recharge_Info>();
                // The wallet change is carried by the two increment fields, taken from the refund
                // boxes and converted from double to decimal.
                Member_Info member = new Member_Info()
                {
                    ID = editModel.MemberID,
                    ModifyBy = CurrentUser.UserModel.UserID,
                    ModifyDate = DateTime.Now,
                    OperationType = 1,
                    Balance = 0, Subsidies = 0,//加减时钱包列须有值才进入更新，按增减量加
                    IncDecAmount = txtRefundAmount.DoubleValue.ToDecimalEx(),
                    IncDecSubsidies = txtRefundSubsidiesAmount.DoubleValue.ToDecimalEx()
                };
                // A recharge row is added only for a wallet that actually gets money back, so the
                // list holds zero, one or two entries; it records the record's balances at the
                // time of the deduction.
                if (member.IncDecAmount > 0)
                {
                    rechargs.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(),
                        editModel.MemberID,
                        editModel.MemberCardNo,
                        0,
                        member.IncDecAmount,
                        editModel.Balance,
                        editModel.Subsidies,
                        editModel.GiftBalance,
                        0,
                        editModel.SurplusTimes,
                        0,
                        0,
                        0,
                        0,
                        GetDataDictionaryID(30),
                        GetDataDictionaryID(10),
                        "现金因错退还",
                        "",
                        editModel.CardType,
                        0,
                        editModel.ReservedFieldsSec,
                        editModel.TerminalNo));
                }
                // Same shape as the cash entry, but with the subsidy amount and its own pair of
                // dictionary IDs and remark.
                if (member.IncDecSubsidies > 0)
                {
                    rechargs.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(),
                        editModel.MemberID,
                        editModel.MemberCardNo,
                        0,
                        member.IncDecSubsidies,
                        editModel.Balance,
                        editModel.Subsidies,
                        editModel.GiftBalance,
                        0,
                        editModel.SurplusTimes,
                        0,
                        0,
                        0,
                        0,
                        GetDataDictionaryID(31),
                        GetDataDictionaryID(16),
                        "补贴因错退还",
                        "",
                        editModel.CardType,
                        0,
                        editModel.ReservedFieldsSec,
                        editModel.TerminalNo));
                }
                // The member update and the recharge rows are sent together in one request, and
                // its boolean result decides which tip is shown.
                returnValue = Create<IMemberWcfService>().HandleTable(1, new List<Member_Info> { member }, 0, rechargs, -1, null);
                if (returnValue)
                {
                    this.ShowSuccessTip(this, "操作成功！");
                    // The grid is refreshed before the form closes so the caller lists the new
                    // entries.
                    OnRefreshGrid(sender, e);
                    this.Close();
                }
                else
                {
                    this.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, conversion or the service call is reported and
                // the form stays open for another try.
                this.ShowException(this, ex);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base form handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the deducted row as disabled panels and the refund row as editable boxes, all
        /// numeric and starting at 0.00.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlAmount = new System.Windows.Forms.Panel();
            this.txtAmount = new Sunny.UI.UITextBox();
            this.lbAmount = new System.Windows.Forms.Label();
            this.uiLine1 = new Sunny.UI.UILine();
            this.pnlSubsidiesAmount = new System.Windows.Forms.Panel();
            this.txtSubsidiesAmount = new Sunny.UI.UITextBox();
            this.lbSubsidiesAmount = new System.Windows.Forms.Label();
            this.uiLine2 = new Sunny.UI.UILine();
            this.pnlRefundSubsidiesAmount = new System.Windows.Forms.Panel();
            this.txtRefundSubsidiesAmount = new Sunny.UI.UITextBox();
            this.lbRefundSubsidiesAmount = new System.Windows.Forms.Label();
            this.pnlRefundAmount = new System.Windows.Forms.Panel();
            this.txtRefundAmount = new Sunny.UI.UITextBox();
            this.lbRefundAmount = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlAmount.SuspendLayout();
            this.pnlSubsidiesAmount.SuspendLayout();
            this.pnlRefundSubsidiesAmount.SuspendLayout();
            this.pnlRefundAmount.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlRefundSubsidiesAmount);
            this.pnlMain.Controls.Add(this.pnlRefundAmount);
            this.pnlMain.Controls.Add(this.uiLine2);
            this.pnlMain.Controls.Add(this.pnlSubsidiesAmount);
            this.pnlMain.Controls.Add(this.uiLine1);
            this.pnlMain.Controls.Add(this.pnlAmount);
            this.pnlMain.Size = new System.Drawing.Size(681, 354);
            // 
            // pnlAmount
            // 
            this.pnlAmount.Controls.Add(this.txtAmount);
            this.pnlAmount.Controls.Add(this.lbAmount);
            this.pnlAmount.Enabled = false;
            this.pnlAmount.Location = new System.Drawing.Point(22, 40);
            this.pnlAmount.Name = "pnlAmount";
            this.pnlAmount.Size = new System.Drawing.Size(280, 30);
            this.pnlAmount.TabIndex = 138;
            // 
            // txtAmount
            // 
            this.txtAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAmount.Enabled = false;
            this.txtAmount.FillColor = System.Drawing.Color.White;
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAmount.Location = new System.Drawing.Point(116, 2);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAmount.Maximum = 2147483647D;
            this.txtAmount.Minimum = -2147483648D;
            this.txtAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtAmount.Size = new System.Drawing.Size(160, 26);
            this.txtAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtAmount.TabIndex = 107;
            this.txtAmount.Text = "0.00";
            this.txtAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtAmount.Watermark = "请输入";
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.Location = new System.Drawing.Point(3, 5);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(90, 21);
            this.lbAmount.TabIndex = 108;
            this.lbAmount.Text = "扣现金金额";
            // 
            // uiLine1
            // 
            this.uiLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
            this.uiLine1.Location = new System.Drawing.Point(22, 5);
            this.uiLine1.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(151, 29);
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.StyleCustomMode = true;
            this.uiLine1.TabIndex = 207;
            this.uiLine1.Text = "扣费信息";
            // 
            // pnlSubsidiesAmount
            // 
            this.pnlSubsidiesAmount.Controls.Add(this.txtSubsidiesAmount);
            this.pnlSubsidiesAmount.Controls.Add(this.lbSubsidiesAmount);
            this.pnlSubsidiesAmount.Enabled = false;
            this.pnlSubsidiesAmount.Location = new System.Drawing.Point(325, 40);
            this.pnlSubsidiesAmount.Name = "pnlSubsidiesAmount";
            this.pnlSubsidiesAmount.Size = new System.Drawing.Size(280, 30);
            this.pnlSubsidiesAmount.TabIndex = 208;
            // 
            // txtSubsidiesAmount
            // 
            this.txtSubsidiesAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSubsidiesAmount.Enabled = false;
            this.txtSubsidiesAmount.FillColor = System.Drawing.Color.White;
            this.txtSubsidiesAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSubsidiesAmount.Location = new System.Drawing.Point(116, 2);
            this.txtSubsidiesAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSubsidiesAmount.Maximum = 2147483647D;
            this.txtSubsidiesAmount.Minimum = -2147483648D;
            this.txtSubsidiesAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtSubsidiesAmount.Name = "txtSubsidiesAmount";
            this.txtSubsidiesAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtSubsidiesAmount.Size = new System.Drawing.Size(160, 26);
            this.txtSubsidiesAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtSubsidiesAmount.TabIndex = 107;
            this.txtSubsidiesAmount.Text = "0.00";
            this.txtSubsidiesAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtSubsidiesAmount.Watermark = "请输入";
            // 
            // lbSubsidiesAmount
            // 
            this.lbSubsidiesAmount.AutoSize = true;
            this.lbSubsidiesAmount.Location = new System.Drawing.Point(3, 5);
            this.lbSubsidiesAmount.Name = "lbSubsidiesAmount";
            this.lbSubsidiesAmount.Size = new System.Drawing.Size(90, 21);
            this.lbSubsidiesAmount.TabIndex = 108;
            this.lbSubsidiesAmount.Text = "扣补贴金额";
            // 
            // uiLine2
            // 
            this.uiLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(136)))));
            this.uiLine2.Location = new System.Drawing.Point(22, 147);
            this.uiLine2.MinimumSize = new System.Drawing.Size(2, 2);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(151, 29);
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.StyleCustomMode = true;
            this.uiLine2.TabIndex = 209;
            this.uiLine2.Text = "退还信息";
            // 
            // pnlRefundSubsidiesAmount
            // 
            this.pnlRefundSubsidiesAmount.Controls.Add(this.txtRefundSubsidiesAmount);
            this.pnlRefundSubsidiesAmount.Controls.Add(this.lbRefundSubsidiesAmount);
            this.pnlRefundSubsidiesAmount.Location = new System.Drawing.Point(325, 182);
            this.pnlRefundSubsidiesAmount.Name = "pnlRefundSubsidiesAmount";
            this.pnlRefundSubsidiesAmount.Size = new System.Drawing.Size(280, 30);
            this.pnlRefundSubsidiesAmount.TabIndex = 211;
            // 
            // txtRefundSubsidiesAmount
            // 
            this.txtRefundSubsidiesAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRefundSubsidiesAmount.FillColor = System.Drawing.Color.White;
            this.txtRefundSubsidiesAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRefundSubsidiesAmount.Location = new System.Drawing.Point(116, 2);
            this.txtRefundSubsidiesAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRefundSubsidiesAmount.Maximum = 2147483647D;
            this.txtRefundSubsidiesAmount.Minimum = -2147483648D;
            this.txtRefundSubsidiesAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRefundSubsidiesAmount.Name = "txtRefundSubsidiesAmount";
            this.txtRefundSubsidiesAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtRefundSubsidiesAmount.Size = new System.Drawing.Size(160, 26);
            this.txtRefundSubsidiesAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtRefundSubsidiesAmount.TabIndex = 107;
            this.txtRefundSubsidiesAmount.Text = "0.00";
            this.txtRefundSubsidiesAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRefundSubsidiesAmount.Watermark = "请输入";
            // 
            // lbRefundSubsidiesAmount
            // 
            this.lbRefundSubsidiesAmount.AutoSize = true;
            this.lbRefundSubsidiesAmount.Location = new System.Drawing.Point(3, 5);
            this.lbRefundSubsidiesAmount.Name = "lbRefundSubsidiesAmount";
            this.lbRefundSubsidiesAmount.Size = new System.Drawing.Size(90, 21);
            this.lbRefundSubsidiesAmount.TabIndex = 108;
            this.lbRefundSubsidiesAmount.Text = "退补贴金额";
            // 
            // pnlRefundAmount
            // 
            this.pnlRefundAmount.Controls.Add(this.txtRefundAmount);
            this.pnlRefundAmount.Controls.Add(this.lbRefundAmount);
            this.pnlRefundAmount.Location = new System.Drawing.Point(22, 182);
            this.pnlRefundAmount.Name = "pnlRefundAmount";
            this.pnlRefundAmount.Size = new System.Drawing.Size(280, 30);
            this.pnlRefundAmount.TabIndex = 210;
            // 
            // txtRefundAmount
            // 
            this.txtRefundAmount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRefundAmount.FillColor = System.Drawing.Color.White;
            this.txtRefundAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRefundAmount.Location = new System.Drawing.Point(116, 2);
            this.txtRefundAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRefundAmount.Maximum = 2147483647D;
            this.txtRefundAmount.Minimum = -2147483648D;
            this.txtRefundAmount.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtRefundAmount.Name = "txtRefundAmount";
            this.txtRefundAmount.Padding = new System.Windows.Forms.Padding(5);
            this.txtRefundAmount.Size = new System.Drawing.Size(160, 26);
            this.txtRefundAmount.Style = Sunny.UI.UIStyle.Custom;
            this.txtRefundAmount.TabIndex = 107;
            this.txtRefundAmount.Text = "0.00";
            this.txtRefundAmount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRefundAmount.Watermark = "请输入";
            // 
            // lbRefundAmount
            // 
            this.lbRefundAmount.AutoSize = true;
            this.lbRefundAmount.Location = new System.Drawing.Point(3, 5);
            this.lbRefundAmount.Name = "lbRefundAmount";
            this.lbRefundAmount.Size = new System.Drawing.Size(90, 21);
            this.lbRefundAmount.TabIndex = 108;
            this.lbRefundAmount.Text = "退现金金额";
            // 
            // FrmReturnedByMistake
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(681, 433);
            this.Name = "FrmReturnedByMistake";
            this.Text = "FrmReturnedByMistake";
            this.pnlMain.ResumeLayout(false);
            this.pnlAmount.ResumeLayout(false);
            this.pnlAmount.PerformLayout();
            this.pnlSubsidiesAmount.ResumeLayout(false);
            this.pnlSubsidiesAmount.PerformLayout();
            this.pnlRefundSubsidiesAmount.ResumeLayout(false);
            this.pnlRefundSubsidiesAmount.PerformLayout();
            this.pnlRefundAmount.ResumeLayout(false);
            this.pnlRefundAmount.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
