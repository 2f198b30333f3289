using Newtonsoft.Json;

namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    /// <summary>
    /// 请求基类：商户号与签名
    /// </summary>
    public abstract class BaseRequest
    {
        [JsonProperty("merchant_code")]
        public string MerchantCode { get; set; }

        /// <summary>
        /// 签名：非空参数按名排序拼接 key=value&amp;... 的 SHA1（大写十六进制），再以商户 AES 密钥加密（Base64）
        /// </summary>
        [JsonProperty("sign")]
        public string Sign { get; set; }
    }
}
