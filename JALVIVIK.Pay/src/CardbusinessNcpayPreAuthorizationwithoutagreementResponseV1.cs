using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace JALVIVIK.Pay
{
    /// <summary>
    /// Its fields and keys match the agreement pre-authorisation response one for one, author_no
    /// included. Only the class differs.
    /// </summary>
    public class CardbusinessNcpayPreAuthorizationwithoutagreementResponseV1 : IcbcResponse
    {  
        /// <summary>
		/// 商户号
		/// </summary>
		[DataMember]
        public string mer_id { get; set; }

        /// <summary>
		/// 金额
		/// </summary>
		[DataMember]
        public string total_amt { get; set; }

        /// <summary>
		/// 外部支付交易流水
		/// </summary>
		[DataMember]
        public string out_trade_no { get; set; }

        /// <summary>
		/// 订单号
		/// </summary>
		[DataMember]
        public string order_id { get; set; }

        /// <summary>
		/// 授权码
		/// </summary>
		[DataMember]
        public string author_no { get; set; }

        /// <summary>
		/// 商户附加数据
		/// </summary>
		[DataMember]
        public string attach { get; set; }
    }
}
