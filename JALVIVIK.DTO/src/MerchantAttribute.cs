/*
 * Groups a merchant's settings: wallet and subsidy switches, payment-channel credentials, receipt
 * text, card sector numbers and keys, and a per-card-type subsidy map. Only the dictionary and the
 * three ints set in the constructor get explicit starting values.
 */
using System.Collections.Generic;

namespace JALVIVIK.DTO
{
    public class MerchantAttribute
    {
        /// <summary>
        /// The three zero assignments equal the int defaults, so other ints such as PayChannels and
        /// IsWriteCard also start at 0.
        /// </summary>
        public MerchantAttribute()
        {
            this.SubsidyOperationStatus = 0;
            this.WalletType = 0;
            this.IsIntegral = 0;
        }
        /// <summary>
        /// A public field created inline, so it is never null on a new instance. It uses the
        /// default string comparer, so keys are case-sensitive, and Add with an existing key
        /// throws.
        /// </summary>
        public Dictionary<string, CardTypeSubsidylist> dictCardTypeSubsidylist = new Dictionary<string, CardTypeSubsidylist>();
        public int WalletType { get; set; }
        public int IsIntegral { get; set; }
        public int SubsidyOperationStatus { get; set; }
        public string WeChatAppID { get; set; }
        public string WeChatMchID { get; set; }
        public string WeChatKey { get; set; }
        public string WeChatAppSecret { get; set; }
        public string WeChatSslcert_Path { get; set; }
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
        public int PayChannels { get; set; }
        public int isRechargeGift { get; set; }
        public int UnusedClearingDays { get; set; }
        public string StartingLanguage { get; set; }
        public string PrintTitle { get; set; }
        public string ContactPhp { get; set; }
        public string ContactAddress { get; set; }
        public string FinishedMessage { get; set; }
        public int PublicSectorNo { get; set; }
        public int WalletSectorNo { get; set; }
        public string ASecretkey { get; set; }
        public string BSecretkey { get; set; }
        public string CPUSecretkey { get; set; }
        public int IsWriteCard { get; set; }
        public int IsReallyPayment { get; set; }
    }
}
