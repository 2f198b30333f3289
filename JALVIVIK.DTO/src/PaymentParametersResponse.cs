/*
 * Returns a merchant's payment setup: credentials for several payment channels, a wallet type, a
 * gift switch, and recharge and advance amount limits. Unlike MerchantAttribute, it also carries a
 * certificate password and a pay URL.
 */
namespace JALVIVIK.DTO
{
    public class PaymentParametersResponse : ResponseBase
    {
        public string WeChatAppID { get; set; }
        public string WeChatMchID { get; set; }
        public string WeChatKey { get; set; }
        public string WeChatAppSecret { get; set; }
        public string WeChatSslcert_Path { get; set; }
        public string WeChatSSLCERT_PASSWORD { get; set; }
        public string WeChatNotify_Url { get; set; }
        public string Alipay_public_key { get; set; }
        public string Merchant_private_key { get; set; }
        public string Merchant_public_key { get; set; }
        public string Alipay_AliappId { get; set; }
        public string Alipay_Pid { get; set; }
        public string SaoBeiMerchantNo { get; set; }
        public string SaoBeiTerminalNo { get; set; }
        public string SaoBeiKey { get; set; }
        public string SaoBei_inst_no { get; set; }
        public string SaoBeiPayUrl { get; set; }
        public int WalletType { get; set; }
        public int IsGive { get; set; }
        /// <summary>
        /// Both limit fields are strings with no format defined here, so callers must parse them.
        /// </summary>
        public string RechargeAmountLimits { get; set; }
        public string AdvanceAmountLimits { get; set; }
    }
}
