using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace JALVIVIK.Pay
{
	/// <summary>
	/// Amounts and pay_status are strings as received. No status values are mapped and no amounts
	/// are parsed here. intrx_serial_no is described here as the original transaction serial, while
	/// the merchant refund response describes the same key as the platform order number. Values
	/// from the two should not be matched on that key alone. Property names are the payload keys.
	/// </summary>
	[Serializable]
	[DataContract]
    public class CardbusinessAggregatepayB2cOnlineRefundQryResponseV1 : IcbcResponse
    {  
        /// <summary>
		/// 错误码
		/// </summary>
		[DataMember]
        public string return_code { get; set; }

        /// <summary>
		/// 错误信息
		/// </summary>
		[DataMember]
        public string return_msg { get; set; }

        /// <summary>
		/// 请求ID
		/// </summary>
		[DataMember]
        public string msg_id { get; set; }

        /// <summary>
		/// 退款交易状态
		/// </summary>
		[DataMember]
        public string pay_status { get; set; }

        /// <summary>
		/// 退款交易时，同一笔账务，同一商户的退款交易请求时商户唯一。防止重复交易。
		/// </summary>
		[DataMember]
        public string out_trade_no { get; set; }

        /// <summary>
		/// 对方平台的订单号
		/// </summary>
		[DataMember]
        public string outtrx_serial_no { get; set; }

        /// <summary>
		/// 退款渠道优惠后总金额
		/// </summary>
		[DataMember]
        public string real_reject_amt { get; set; }

        /// <summary>
		/// 退款银行卡号
		/// </summary>
		[DataMember]
        public string card_no { get; set; }

        /// <summary>
		/// 退款渠道金额
		/// </summary>
		[DataMember]
        public string reject_amt { get; set; }

        /// <summary>
		/// 退款积分支付积分
		/// </summary>
		[DataMember]
        public string reject_point { get; set; }

        /// <summary>
		/// 退款电子券使用金额
		/// </summary>
		[DataMember]
        public string reject_ecoupon { get; set; }

        /// <summary>
		/// 退款商户优惠金额
		/// </summary>
		[DataMember]
        public string reject_mer_disc_amt { get; set; }

        /// <summary>
		/// 退款商行优惠金额
		/// </summary>
		[DataMember]
        public string reject_bank_disc_amt { get; set; }

        /// <summary>
		/// 原订单号
		/// </summary>
		[DataMember]
        public string order_id { get; set; }

        /// <summary>
		/// 原支付方式
		/// </summary>
		[DataMember]
        public string pay_type { get; set; }

        /// <summary>
		/// 原交易流水号
		/// </summary>
		[DataMember]
        public string intrx_serial_no { get; set; }
    }
}
