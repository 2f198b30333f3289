/*
 * Response data class that adds only the external payment trade serial and the merchant number to
 * IcbcResponse, both as strings.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace JALVIVIK.Pay
{
    public class CardbusinessNcpayPreauthorizationRevokeResponseV1 : IcbcResponse
    {  
        /// <summary>
		/// 外部支付交易流水
		/// </summary>
		[DataMember]
        public string out_trade_no { get; set; }

        /// <summary>
		/// 商户号
		/// </summary>
		[DataMember]
        public string mer_id { get; set; }
    }
}
