/*
 * Declares eight Icbc V1 request types for B2C order calls and Aggregatepay online order calls.
 * Each fixes a service URL, names its response type and nests a [DataContract] biz class with
 * string fields. All derive directly from IcbcRequestV1, so they are always sent as POST with
 * isNeedEncrypt false. Serializers that honour DataContract, as DataContractSerializer and
 * Json.NET both do, include only the [DataMember] properties, under their snake_case names as
 * written.
 */
using System.Runtime.Serialization;

namespace JALVIVIK.Pay.B2cOrderQuery
{
    /// <summary>
    /// 工行 B2C订单查询 请求
    /// </summary>
    public class B2cOrderQueryRequestV1 : IcbcRequestV1<B2cOrderQueryResponseV1, B2cOrderQueryRequestV1.B2cOrderQueryRequestV1Biz>
    {
        /// <summary>
        /// Its reply type, B2cOrderQueryResponseV1, carries common_ret_info and trade_ret_info,
        /// which mirror the two fields sent here.
        /// </summary>
        public B2cOrderQueryRequestV1() : base("https://gw.open.icbc.com.cn/api/b2c/order/V1/query")
        {
        }

        [DataContract]
        public class B2cOrderQueryRequestV1Biz : BizContent
        {
            /// <summary>
            /// Both fields are plain strings, so any structure inside them must be built and
            /// serialised by the caller before assignment.
            /// </summary>
            [DataMember]
            public string common_info { get; set; }

            [DataMember]
            public string trade_info { get; set; }
        }
    }
}

namespace JALVIVIK.Pay.B2cOrderReject
{
    /// <summary>
    /// 工行 B2C订单拒绝 请求
    /// </summary>
    public class B2cOrderRejectRequestV1 : IcbcRequestV1<B2cOrderRejectResponseV1, B2cOrderRejectRequestV1.B2cOrderRejectRequestV1Biz>
    {
        /// <summary>
        /// Shares the biz shape of the query request but posts to the reject endpoint and reads
        /// B2cOrderRejectResponseV1.
        /// </summary>
        public B2cOrderRejectRequestV1() : base("https://gw.open.icbc.com.cn/api/b2c/order/V1/reject")
        {
        }

        [DataContract]
        public class B2cOrderRejectRequestV1Biz : BizContent
        {
            [DataMember]
            public string common_info { get; set; }

            [DataMember]
            public string trade_info { get; set; }
        }
    }
}

namespace JALVIVIK.Pay.B2cOrderRejectQuery
{
    /// <summary>
    /// 工行 B2C订单拒绝查询 请求
    /// </summary>
    public class B2cOrderRejectQueryRequestV1 : IcbcRequestV1<B2cOrderRejectQueryResponseV1, B2cOrderRejectQueryRequestV1.B2cOrderRejectQueryRequestV1Biz>
    {
        /// <summary>
        /// The reject query reuses the same two string fields; only the URL and the response type
        /// differ from the reject call.
        /// </summary>
        public B2cOrderRejectQueryRequestV1() : base("https://gw.open.icbc.com.cn/api/b2c/order/V1/reject/query")
        {
        }

        [DataContract]
        public class B2cOrderRejectQueryRequestV1Biz : BizContent
        {
            [DataMember]
            public string common_info { get; set; }

            [DataMember]
            public string trade_info { get; set; }
        }
    }
}

namespace JALVIVIK.Pay.B2cOrderSettleQuery
{
    /// <summary>
    /// 工行 B2C订单结算查询 请求
    /// </summary>
    public class B2cOrderSettleQueryRequestV1 : IcbcRequestV1<B2cOrderSettleQueryResponseV1, B2cOrderSettleQueryRequestV1.B2cOrderSettleQueryRequestV1Biz>
    {
        /// <summary>
        /// Settle query has the same common_info/trade_info pair; its reply is read into
        /// B2cOrderSettleQueryResponseV1.
        /// </summary>
        public B2cOrderSettleQueryRequestV1() : base("https://gw.open.icbc.com.cn/api/b2c/order/V1/settle/query")
        {
        }

        [DataContract]
        public class B2cOrderSettleQueryRequestV1Biz : BizContent
        {
            [DataMember]
            public string common_info { get; set; }

            [DataMember]
            public string trade_info { get; set; }
        }
    }
}

namespace JALVIVIK.Pay.B2cOrderqrySearch
{
    /// <summary>
    /// 工行 B2C订单列表查询 请求
    /// </summary>
    public class B2cOrderqrySearchRequestV1 : IcbcRequestV1<B2cOrderqrySearchResponseV1, B2cOrderqrySearchRequestV1.B2cOrderqrySearchRequestV1Biz>
    {
        /// <summary>
        /// The response type, B2cOrderqrySearchResponseV1, declares no members of its own.
        /// </summary>
        public B2cOrderqrySearchRequestV1() : base("https://gw.open.icbc.com.cn/api/b2c/orderqry/search/V1")
        {
        }

        [DataContract]
        public class B2cOrderqrySearchRequestV1Biz : BizContent
        {
            /// <summary>
            /// All nine filter fields are strings, tdate included, so dates and flags go out as
            /// whatever text the caller sets.
            /// </summary>
            [DataMember]
            public string consumer_id { get; set; }

            [DataMember]
            public string merid { get; set; }

            [DataMember]
            public string o2o_merid { get; set; }

            [DataMember]
            public string order_status { get; set; }

            [DataMember]
            public string orderid { get; set; }

            [DataMember]
            public string orderid_type { get; set; }

            [DataMember]
            public string secorder_flag { get; set; }

            [DataMember]
            public string service_id { get; set; }

            [DataMember]
            public string tdate { get; set; }
        }
    }
}

namespace JALVIVIK.Pay.CardbusinessAggregatepayB2cOnlineMerrefund
{
    /// <summary>
    /// 工行 二维码支付退货 请求
    /// </summary>
    public class CardbusinessAggregatepayB2cOnlineMerrefundRequestV1 : IcbcRequestV1<CardbusinessAggregatepayB2cOnlineMerrefundResponseV1, CardbusinessAggregatepayB2cOnlineMerrefundRequestV1.CardbusinessAggregatepayB2cOnlineMerrefundRequestV1Biz>
    {
        /// <summary>
        /// Refund call of the Aggregatepay online family; like the rest of this file, it is never
        /// encrypted.
        /// </summary>
        public CardbusinessAggregatepayB2cOnlineMerrefundRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/aggregatepay/b2c/online/merrefund/V1")
        {
        }

        [DataContract]
        public class CardbusinessAggregatepayB2cOnlineMerrefundRequestV1Biz : BizContent
        {
            [DataMember]
            public string icbc_appid { get; set; }

            [DataMember]
            public string mer_acct { get; set; }

            [DataMember]
            public string mer_id { get; set; }

            [DataMember]
            public string order_apd_inf { get; set; }

            [DataMember]
            public string order_id { get; set; }

            [DataMember]
            public string outtrx_serial_no { get; set; }

            /// <summary>
            /// ret_total_amt is a string, so the amount is sent exactly as the caller formats it,
            /// with no numeric conversion here.
            /// </summary>
            [DataMember]
            public string ret_total_amt { get; set; }
        }
    }
}

namespace JALVIVIK.Pay.CardbusinessAggregatepayB2cOnlineOrderqry
{
    /// <summary>
    /// 工行 二维码支付订单查询 请求
    /// </summary>
    public class CardbusinessAggregatepayB2cOnlineOrderqryRequestV1 : IcbcRequestV1<CardbusinessAggregatepayB2cOnlineOrderqryResponseV1, CardbusinessAggregatepayB2cOnlineOrderqryRequestV1.CardbusinessAggregatepayB2cOnlineOrderqryRequestV1Biz>
    {
        /// <summary>
        /// Order query of the Aggregatepay online family; its response type adds no members to
        /// IcbcResponse.
        /// </summary>
        public CardbusinessAggregatepayB2cOnlineOrderqryRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/aggregatepay/b2c/online/orderqry/V1")
        {
        }

        [DataContract]
        public class CardbusinessAggregatepayB2cOnlineOrderqryRequestV1Biz : BizContent
        {
            /// <summary>
            /// deal_flag, order_id and out_trade_no are independent strings; this class does not
            /// enforce which of them must be set.
            /// </summary>
            [DataMember]
            public string deal_flag { get; set; }

            [DataMember]
            public string icbc_appid { get; set; }

            [DataMember]
            public string mer_id { get; set; }

            [DataMember]
            public string order_id { get; set; }

            [DataMember]
            public string out_trade_no { get; set; }
        }
    }
}

namespace JALVIVIK.Pay.CardbusinessAggregatepayB2cOnlineRefundQry
{
    /// <summary>
    /// 工行 二维码支付退货查询 请求
    /// </summary>
    public class CardbusinessAggregatepayB2cOnlineRefundqryRequestV1 : IcbcRequestV1<CardbusinessAggregatepayB2cOnlineRefundQryResponseV1, CardbusinessAggregatepayB2cOnlineRefundqryRequestV1.CardbusinessAggregatepayB2cOnlineRefundqryRequestV1Biz>
    {
        /// <summary>
        /// Refund query; the reply is read into
        /// CardbusinessAggregatepayB2cOnlineRefundQryResponseV1.
        /// </summary>
        public CardbusinessAggregatepayB2cOnlineRefundqryRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/aggregatepay/b2c/online/refundqry/V1")
        {
        }

        [DataContract]
        public class CardbusinessAggregatepayB2cOnlineRefundqryRequestV1Biz : BizContent
        {
            /// <summary>
            /// Both out_trade_no and outtrx_serial_no are carried; nothing here checks that either
            /// one is set.
            /// </summary>
            [DataMember]
            public string mer_id { get; set; }

            [DataMember]
            public string order_id { get; set; }

            [DataMember]
            public string out_trade_no { get; set; }

            [DataMember]
            public string outtrx_serial_no { get; set; }
        }
    }
}
