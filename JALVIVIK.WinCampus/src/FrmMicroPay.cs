/*
 * Shows a fixed-size dialog that collects an 18-character scanned payment authorization code and
 * charges the order in editModel through a WCF payment service. Showing the dialog fills the
 * labels from editModel and clears the code box. Pressing Enter checks the code and, unless a
 * payment is already running, calls GoPay. GoPay picks the WeChat, Alipay or SaoBei call from
 * editModel.PayType and the code's prefix, then parses the JSON reply. On success it marks
 * editModel as paid, saves it and closes with DialogResult.OK; on failure it gives the order a
 * fresh number so the dialog can try again.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI;

namespace JALVIVIK.WinCampus
{
    public class FrmMicroPay : FrmPopup
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbOrderDescribe;
        private System.Windows.Forms.Label lbOrderNo;
        private System.Windows.Forms.Label lbOrderFee;
        private System.Windows.Forms.TextBox txtAuthCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 缴费信息
        /// </summary>
        public NetRecharge_Info editModel { get; set; } = null;

        /// <summary>
        /// Setting MaximumSize and MinimumSize to the designed Size stops the dialog from being
        /// resized.
        /// </summary>
        public FrmMicroPay()
        {
            this.InitializeComponent();
            this.Text = "扫码收款";
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;
            this.EscClose = true;
            this.Shown += new EventHandler(this.FrmMicroPay_Shown);
            this.txtAuthCode.KeyDown += new KeyEventHandler(this.TxtAuthCode_KeyDown);
        }

        /// <summary>
        /// Only Enter acts. An empty or wrong-length code shows a tip and returns focus to the box,
        /// so another scan can go straight in.
        /// </summary>
        private void TxtAuthCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrEmpty(txtAuthCode.Text))
                {
                    this.ShowWarningTip(this, "请输入授权码", 1000);
                    txtAuthCode.Focus();
                }
                else if (txtAuthCode.Text.Length != 18)
                {
                    this.ShowWarningTip(this, "授权码无效", 1000);
                    txtAuthCode.Focus();
                }
                else
                {
                    // bpaying stops a second Enter from starting another GoPay while one is
                    // running; GoPay's finally clears it.
                    if (bpaying == false)
                    {
                        bpaying = true;
                        this.GoPay();
                    }
                }
            }
        }

        private bool bpaying = false;
        /// <summary>
        /// With a null editModel, the labels show 0.00 and an empty order number. Clearing the box
        /// also drops the placeholder text set in InitializeComponent.
        /// </summary>
        private void FrmMicroPay_Shown(object sender, EventArgs e)
        {
            lbOrderDescribe.Text = string.Format("交易{0:0.00}元", this.editModel?.Amount ?? 0);
            lbOrderNo.Text = this.editModel?.OrderNo ?? "";
            lbOrderFee.Text = string.Format("{0:0.00}元", this.editModel?.Amount ?? 0);
            txtAuthCode.Text = "";
            txtAuthCode.Focus();
        }

        /// <summary>
        /// Returns 1 when the first pattern matches, 2 when the second does, and 0 otherwise. For
        /// example, "134567890123456789" matches the leading "13" plus 16 digits and gives 1.
        /// </summary>
        private int ReturnPayType(string authcode)
        {
            int _paytype = 0;

            if (Regex.IsMatch(authcode, "^[1][0,1,2,3,4,5][0-9]{16}$"))
            {
                //微信支付条码
                _paytype = 1;
            }
            else if (Regex.IsMatch(authcode, "^([2][5,6,7,8,9]|[3][0])[0-9]{16}$"))
            {
                //支付宝条码
                _paytype = 2;
            }
            return _paytype;
        }

        private void GoPay()
        {
            try
            {
                this.bpaying = true;
                this.Cursor = Cursors.WaitCursor;
                // Esc closing is turned off while the request runs, so the dialog can't be
                // dismissed mid-payment. The finally block turns it back on.
                this.EscClose = false;
                Sunny.UI.UIWaitFormService.ShowWaitForm("正在请求支付,请等待...", false);

                string result = "";
                //支付方式
                if (this.editModel?.PayType == 0 || this.editModel?.PayType == 1)
                {
                    // If the code matches neither pattern, tpe is 0 and no request is sent. result
                    // stays empty, and the failure branch below runs.
                    int tpe = this.ReturnPayType(txtAuthCode.Text);
                    if (tpe == 1)
                    {
                        // The amount is sent as a two-decimal string (12.5 becomes "12.50"), and
                        // the description is the label text built in FrmMicroPay_Shown.
                        result = base.Create<ISystemConfigWcfService>().MicroPayByWeChat(this.editModel?.OrderNo, string.Format("{0:0.00}", this.editModel?.Amount ?? 0), this.txtAuthCode.Text, lbOrderDescribe.Text,
                                        CurrentUser.UserModel?.MerchantID ?? ""
                                        );
                    }
                    else if (tpe == 2)
                    {
                        result = base.Create<ISystemConfigWcfService>().MicroPayByAli(this.editModel?.OrderNo, string.Format("{0:0.00}", this.editModel?.Amount ?? 0), this.txtAuthCode.Text, lbOrderDescribe.Text,
                                        CurrentUser.UserModel?.MerchantID ?? ""
                                        );
                    }
                }
                else if (this.editModel?.PayType == 3)
                {
                    // The SaoBei call also passes editModel.CreateDate and reads it through
                    // .Value.
                    result = base.Create<ISystemConfigWcfService>().MicroPayBySaoBei(this.editModel?.OrderNo, string.Format("{0:0.00}", this.editModel?.Amount ?? 0), this.txtAuthCode.Text, lbOrderDescribe.Text, (this.editModel?.CreateDate).Value,
                                        CurrentUser.UserModel?.MerchantID ?? ""
                                        );
                }

                if (!string.IsNullOrEmpty(result))
                {
                    AjaxResult ajaxResult = JsonNetHelper.ToObject<AjaxResult>(result);

                    if ("SUCCESS".Equals(ajaxResult.Code, StringComparison.OrdinalIgnoreCase))
                    {
                        this.SetWaitFormDescription(ajaxResult.Remark + "支付成功，正在更新订单状态...");
                        // The payment channel named in Remark decides the stored PayType: "微信"
                        // gives 1, "支付宝" gives 0, "扫呗" gives 3. Any other Remark keeps the current
                        // PayType.
                        this.editModel.PayType = ajaxResult.Remark == "微信" ? 1 : ajaxResult.Remark == "支付宝" ? 0 : ajaxResult.Remark == "扫呗" ? 3 : this.editModel.PayType;
                        this.editModel.PayState = 1;
                        this.editModel.PayOrderNo = ajaxResult.PayTradeNo;
                        this.editModel.PayTime = ajaxResult.PayDateTime;

                        // The paid order is saved before the dialog closes. The dialog still
                        // returns OK even if this update reports failure; only the wait-form text
                        // differs.
                        var resb = base.Create<INetRechargeWcfService>().Update(this.editModel);
                        Thread.Sleep(1000);
                        this.SetWaitFormDescription("更新订单状态" + (resb ? "成功" : "失败"));
                        Thread.Sleep(2000);
                        this.HideWaitForm();

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return;
                    }
                    else
                    {
                        // The rejected order number is replaced, so a retry sends a different
                        // OrderNo to the payment service.
                        this.editModel.OrderNo = SysHelper.CreateOrderNo("");
                        lbOrderNo.Text = this.editModel.OrderNo;
                        this.SetWaitFormDescription(ajaxResult.Message ?? "支付失败");
                    }
                }
                else
                {
                    this.editModel.OrderNo = SysHelper.CreateOrderNo("");
                    lbOrderNo.Text = this.editModel.OrderNo;
                    this.SetWaitFormDescription("支付失败");
                }
                Thread.Sleep(2000);
                this.HideWaitForm();
            }
            catch (Exception ex)
            {
                this.HideWaitForm();
                this.ShowException(null, ex);
            }
            finally
            {
                bpaying = false;
                this.EscClose = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the designer container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. txtAuthCode's preset text is replaced by an empty string in
        /// FrmMicroPay_Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbOrderDescribe = new System.Windows.Forms.Label();
            this.lbOrderNo = new System.Windows.Forms.Label();
            this.lbOrderFee = new System.Windows.Forms.Label();
            this.txtAuthCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(74, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "交易描述：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(74, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "交易单号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(74, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "交易金额：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(80, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 21);
            this.label4.TabIndex = 3;
            this.label4.Text = "授 权 码：";
            // 
            // lbOrderDescribe
            // 
            this.lbOrderDescribe.AutoSize = true;
            this.lbOrderDescribe.Location = new System.Drawing.Point(170, 56);
            this.lbOrderDescribe.Name = "lbOrderDescribe";
            this.lbOrderDescribe.Size = new System.Drawing.Size(42, 21);
            this.lbOrderDescribe.TabIndex = 4;
            this.lbOrderDescribe.Text = "充值";
            // 
            // lbOrderNo
            // 
            this.lbOrderNo.AutoSize = true;
            this.lbOrderNo.Location = new System.Drawing.Point(170, 92);
            this.lbOrderNo.Name = "lbOrderNo";
            this.lbOrderNo.Size = new System.Drawing.Size(37, 21);
            this.lbOrderNo.TabIndex = 5;
            this.lbOrderNo.Text = "123";
            // 
            // lbOrderFee
            // 
            this.lbOrderFee.AutoSize = true;
            this.lbOrderFee.Location = new System.Drawing.Point(170, 127);
            this.lbOrderFee.Name = "lbOrderFee";
            this.lbOrderFee.Size = new System.Drawing.Size(41, 21);
            this.lbOrderFee.TabIndex = 6;
            this.lbOrderFee.Text = "0.00";
            // 
            // txtAuthCode
            // 
            this.txtAuthCode.Location = new System.Drawing.Point(174, 161);
            this.txtAuthCode.Name = "txtAuthCode";
            this.txtAuthCode.Size = new System.Drawing.Size(233, 29);
            this.txtAuthCode.TabIndex = 7;
            this.txtAuthCode.Text = "012345678912345678";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(35, 230);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(452, 21);
            this.label8.TabIndex = 8;
            this.label8.Text = "注意事项：扫码前，先点击输入框并可输入状态(可手动输入)。";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(114, 258);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 21);
            this.label5.TabIndex = 9;
            this.label5.Text = "Esc键退出。";
            // 
            // FrmMicroPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 295);
            this.ControlBox = false;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtAuthCode);
            this.Controls.Add(this.lbOrderFee);
            this.Controls.Add(this.lbOrderNo);
            this.Controls.Add(this.lbOrderDescribe);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMicroPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmMicroPay";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
