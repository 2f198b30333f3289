using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace JALVIVIK.Pay
{
    /// <summary>
    /// Amounts and times are strings exactly as received, with no parsing here. Unlike the
    /// without-agreement variant, this class has no total_disc_amt. Property names are the payload
    /// keys, as no DataMember sets a Name, so renaming one stops that field matching. pay_status is
    /// left unmapped, so callers compare raw values.
    /// </summary>
    public class CardbusinessNcpayConsumptionPayResponseV1 : IcbcResponse
    {  
        /// <summary>
		/// 交易状态
		/// </summary>
		[DataMember]
        public string pay_status { get; set; }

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
		/// 支付时间
		/// </summary>
		[DataMember]
        public string pay_time { get; set; }

        /// <summary>
		/// 商户附加数据
		/// </summary>
		[DataMember]
        public string attach { get; set; }

        /// <summary>
		/// 积分支付金额
		/// </summary>
		[DataMember]
        public string point_amt { get; set; }

        /// <summary>
		/// 电子券支付金额
		/// </summary>
		[DataMember]
        public string ecoupon_amt { get; set; }

        /// <summary>
		/// 商户优惠金额
		/// </summary>
		[DataMember]
        public string mer_disc_amt { get; set; }

        /// <summary>
		/// 优惠券金额
		/// </summary>
		[DataMember]
        public string coupon_amt { get; set; }

        /// <summary>
		/// 银行优惠金额
		/// </summary>
		[DataMember]
        public string bank_disc_amt { get; set; }

        /// <summary>
		/// 付款金额
		/// </summary>
		[DataMember]
        public string payment_amt { get; set; }
    }
}
