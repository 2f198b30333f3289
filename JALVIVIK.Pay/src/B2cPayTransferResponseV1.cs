using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace JALVIVIK.Pay
{
	/// <summary>
	/// Every amount and the pay time stay as strings, exactly as received, so parsing and rounding
	/// fall to the caller. Property names are the payload keys, as no DataMember sets a Name, so
	/// renaming one stops that field matching. The extra field is spelled attch here, not attach as
	/// in the Ncpay responses, and the key must stay so.
	/// </summary>
	[Serializable]
	[DataContract]
    public class B2cPayTransferResponseV1 : IcbcResponse
    {  
        /// <summary>
		/// 客户号
		/// </summary>
		[DataMember]
        public string cust_id { get; set; }

        /// <summary>
		/// 卡号
		/// </summary>
		[DataMember]
        public string card_no { get; set; }

        /// <summary>
		/// 渠道付款金额
		/// </summary>
		[DataMember]
        public string total_amt { get; set; }

        /// <summary>
		/// 积分付款金额
		/// </summary>
		[DataMember]
        public string point_amt { get; set; }

        /// <summary>
		/// 电子券付款金额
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
		/// 支付金额
		/// </summary>
		[DataMember]
        public string payment_amt { get; set; }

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
		/// 交易完成时间
		/// </summary>
		[DataMember]
        public string pay_time { get; set; }

        /// <summary>
		/// 优惠总金额
		/// </summary>
		[DataMember]
        public string total_disc_amt { get; set; }

        /// <summary>
		/// 商户号
		/// </summary>
		[DataMember]
        public string mer_id { get; set; }

        /// <summary>
		/// 商户附加域
		/// </summary>
		[DataMember]
        public string attch { get; set; }
    }
}
