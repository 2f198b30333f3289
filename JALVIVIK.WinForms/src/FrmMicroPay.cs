/*
 * Takes an 18-character payment authorization code, usually typed by a scanner, and submits a
 * payment for the order held in editModel. Shown fills the labels from editModel and focuses the
 * code box; pressing Enter in that box checks the code and calls GoPay. GoPay picks a remote
 * payment call from editModel.PayType and the code's prefix, parses the JSON reply, and on success
 * writes the payment fields back through INetRechargeWcfService and closes with DialogResult.OK.
 * The bpaying flag and EscClose are shared between the key handler and GoPay to block a second
 * submission or an Esc close while a request is running.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    public partial class FrmMicroPay : FrmPopup
    {
        /// <summary>
        /// The order being paid. The caller sets it before the form is shown. On success its
        /// PayType, PayState, PayOrderNo and PayTime are overwritten; on failure it gets a new
        /// OrderNo.
        /// </summary>
        public NetRecharge_Info editModel { get; set; } = null;

        /// <summary>
        /// True while a payment request is in progress, so that an Enter press during that time
        /// does not start another request. GoPay clears it in its finally block.
        /// </summary>
        bool bpaying = false;
        public FrmMicroPay()
        {
            InitializeComponent();
            this.Text = "扫码收款";
            // Setting MaximumSize and MinimumSize to the designer size keeps the dialog from being
            // resized.
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;
            this.EscClose = true;
            this.Shown += FrmMicroPay_Shown;
            this.txtAuthCode.KeyDown += TxtAuthCode_KeyDown;
        }

        private void TxtAuthCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrEmpty(this.txtAuthCode.Text))
                {
                    this.ShowWarningTip(this, "请输入授权码");
                    this.txtAuthCode.Focus();
                    return;
                }
                // Only codes of exactly 18 characters get through. ReturnPayType's patterns are
                // likewise 2 prefix digits plus 16 digits.
                if (this.txtAuthCode.Text.Length != 18)
                {
                    this.ShowWarningTip(this, "授权码无效");
                    this.txtAuthCode.Focus();
                    return;
                }

                if (!bpaying)
                {
                    // The flag is set before GoPay runs. GoPay's finally block clears it, even
                    // when the call throws.
                    bpaying = true;
                    GoPay();
                }
            }
        }
        private void FrmMicroPay_Shown(object sender, EventArgs e)
        {
            // The same text is sent as the payment description in GoPay. For example, an amount of
            // 12.5 gives "交易12.50元". A null editModel shows 0.00 and an empty order number.
            this.lbOrderDescribe.Text = string.Format("交易{0:0.00}元", this.editModel?.Amount ?? 0);
            this.lbOrderNo.Text = this.editModel?.OrderNo ?? "";
            this.lbOrderFee.Text = string.Format("{0:0.00}元", this.editModel?.Amount ?? 0);

            // Clears the designer's sample code and focuses the box, so that scanner input lands
            // here.
            this.txtAuthCode.Text = "";
            this.txtAuthCode.Focus();
        }
        /// <summary>
        /// 根据授权码判断支付类型(1=微信,2=支付宝,0=未识别)
        /// </summary>
        /// <param name="authcode"></param>
        /// <returns></returns>
        private int ReturnPayType(string authcode)
        {
            int getType = 0;
            // Codes whose first digit is 1 and second is 0 to 5 return 1. For example,
            // "134567890123456789" gives 1.
            if (System.Text.RegularExpressions.Regex.IsMatch(authcode, @"^[1][0,1,2,3,4,5][0-9]{16}$"))
            {
                getType = 1;
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(authcode, @"^([2][5,6,7,8,9]|[3][0])[0-9]{16}$"))
            {
                getType = 2;
            }

            return getType;
        }
        /// <summary>
        /// 支付
        /// </summary>
        private void GoPay()
        {
            try
            {
                bpaying = true;
                this.Cursor = Cursors.WaitCursor;
                // Esc closing is turned off while the request runs, and the finally block turns it
                // back on.
                this.EscClose = false;

                UIWaitFormService.ShowWaitForm("正在请求支付,请等待...");
                string reuslt = "";
                // For PayType 0 or 1, the prefix of the code picks the remote method. If
                // ReturnPayType returns 0, or PayType is something other than 0, 1 or 3, reuslt
                // stays empty and the failure branch below runs.
                if (this.editModel?.PayType == 0 || this.editModel?.PayType == 1)//微信,支付宝
                {
                    int getType = ReturnPayType(this.txtAuthCode.Text);
                    if (getType == 1)//条码是微信
                    {
                        reuslt = Create<ISystemConfigWcfService>().MicroPayByWeChat(this.editModel?.OrderNo, string.Format("{0:0.00}", this.editModel?.Amount ?? 0), this.txtAuthCode.Text, this.lbOrderDescribe.Text, CurrentUser.UserModel?.MerchantID ?? "");
                    }
                    else if (getType == 2)
                    {
                        reuslt = Create<ISystemConfigWcfService>().MicroPayByAli(this.editModel?.OrderNo, string.Format("{0:0.00}", this.editModel?.Amount ?? 0), this.txtAuthCode.Text, this.lbOrderDescribe.Text, CurrentUser.UserModel?.MerchantID ?? "");
                    }
                }
                else if (this.editModel?.PayType == 3)//扫呗
                {
                    reuslt = Create<ISystemConfigWcfService>().MicroPayBySaoBei(this.editModel?.OrderNo
                        , string.Format("{0:0.00}", this.editModel?.Amount ?? 0)
                        , this.txtAuthCode.Text
                        , this.lbOrderDescribe.Text
                        , (this.editModel?.CreateDate).Value
                        , CurrentUser.UserModel?.MerchantID ?? "");
                }

                if (!string.IsNullOrEmpty(reuslt))
                {
                    AjaxResult ajax = JsonNetHelper.ToObject<AjaxResult>(reuslt);
                    if ("SUCCESS".Equals(ajax.Code, StringComparison.OrdinalIgnoreCase))
                    {
                        this.SetWaitFormDescription($"{ajax.Remark}支付成功，正在更新订单状态...");

                        // The provider name in Remark sets PayType: "微信" gives 1, "支付宝" gives 0
                        // and "扫呗" gives 3. Any other Remark keeps the current value.
                        this.editModel.PayType = (ajax.Remark == "微信" ? 1 : ajax.Remark == "支付宝" ? 0 : ajax.Remark == "扫呗" ? 3 : this.editModel.PayType);
                        this.editModel.PayState = 1;
                        this.editModel.PayOrderNo = ajax.PayTradeNo;
                        this.editModel.PayTime = ajax.PayDateTime;
                        bool bok = this.Create<INetRechargeWcfService>().Update(this.editModel);

                        // The sleeps keep each wait-form message on screen for a moment before the
                        // form moves on.
                        System.Threading.Thread.Sleep(1000);
                        this.SetWaitFormDescription($"更新订单状态{(bok ? "成功" : "失败")}");
                        System.Threading.Thread.Sleep(2000);
                        this.HideWaitForm();

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return;
                    }
                    else
                    {
                        // A failed attempt replaces the order number, so that the next Enter
                        // submits a different number. The label is updated to show it.
                        this.editModel.OrderNo = SysHelper.CreateOrderNo("");
                        lbOrderNo.Text = this.editModel.OrderNo;
                        this.SetWaitFormDescription(ajax.Message ?? "支付失败");
                    }
                }
                else
                {
                    this.editModel.OrderNo = SysHelper.CreateOrderNo("");
                    lbOrderNo.Text = this.editModel.OrderNo;
                    this.SetWaitFormDescription("支付失败");
                }
                System.Threading.Thread.Sleep(2000);
                this.HideWaitForm();
            }
            catch (Exception ex)
            {
                this.HideWaitForm();
                // Exceptions close the wait form and are shown to the user. The form stays open
                // for another try.
                this.ShowException(null, ex);
            }
            finally
            {
                bpaying = false;
                this.EscClose = true;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
