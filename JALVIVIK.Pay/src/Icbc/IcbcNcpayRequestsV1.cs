/*
 * Declares nine request types for the Icbc card business ncpay endpoints. Each is a thin subclass
 * of IcbcNcpayRequestV1 that only fixes its service URL and pairs itself with a response type and
 * a nested business-content class. None of the nested Biz classes has typed fields. Each holds an
 * open Fields dictionary marked [JsonExtensionData], so when Json.NET writes it every entry
 * becomes a top-level property, e.g. Fields["k"] = "v" is written as {"k":"v"} and not as
 * {"Fields":{...}}. The caller either fills Fields for plain mode, or sets IsNeedBizContentJson
 * and BizContentJson on the request, in which case getBizContent returns that string and Fields is
 * not used.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace JALVIVIK.Pay.CardbusinessNcpayAgreementSendSMS
{
    /// <summary>
    /// 工行 免密代扣签约短信验证码发送 请求
    /// </summary>
    public class CardbusinessNcpayAgreementSendSMSRequestV1 : IcbcNcpayRequestV1<CardbusinessNcpayAgreementSendSMSResponseV1, CardbusinessNcpayAgreementSendSMSRequestV1.CardbusinessNcpayAgreementSendSMSRequestV1Biz>
    {
        /// <summary>
        /// Endpoint for sending the agreement SMS code. Like its eight siblings it passes only a
        /// URL up, leaving the POST method and the encrypt choice to the base classes.
        /// </summary>
        public CardbusinessNcpayAgreementSendSMSRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/ncpay/agreement/sendsms/V1")
        {
        }

        /// <summary>
        /// Fields starts as an empty dictionary rather than null, so entries can be added at once,
        /// e.g. biz.Fields["k"] = "v", without allocating it first.
        /// </summary>
        public class CardbusinessNcpayAgreementSendSMSRequestV1Biz : BizContent
        {
            /// <summary>
            /// 业务参数（调用方给出的键值原样提交）
            /// </summary>
            [JsonExtensionData]
            public IDictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();
        }
    }
}

namespace JALVIVIK.Pay.CardbusinessNcpayAgreementSign
{
    /// <summary>
    /// 工行 免密代扣签约 请求
    /// </summary>
    public class CardbusinessNcpayAgreementSignRequestV1 : IcbcNcpayRequestV1<CardbusinessNcpayAgreementSignResponseV1, CardbusinessNcpayAgreementSignRequestV1.CardbusinessNcpayAgreementSignRequestV1Biz>
    {
        /// <summary>
        /// Endpoint for agreement signing. The base constructor stores it through setServiceUrl
        /// when the object is created.
        /// </summary>
        public CardbusinessNcpayAgreementSignRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/ncpay/agreement/sign/V1")
        {
        }

        /// <summary>
        /// Values are typed object, so Json.NET writes numbers, booleans and nested objects with
        /// their own Json types rather than as text.
        /// </summary>
        public class CardbusinessNcpayAgreementSignRequestV1Biz : BizContent
        {
            /// <summary>
            /// 业务参数（调用方给出的键值原样提交）
            /// </summary>
            [JsonExtensionData]
            public IDictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();
        }
    }
}

namespace JALVIVIK.Pay.CardbusinessNcpayAgreementUpdate
{
    /// <summary>
    /// 工行 免密代扣签约变更 请求
    /// </summary>
    public class CardbusinessNcpayAgreementUpdateRequestV1 : IcbcNcpayRequestV1<CardbusinessNcpayAgreementUpdateResponseV1, CardbusinessNcpayAgreementUpdateRequestV1.CardbusinessNcpayAgreementUpdateRequestV1Biz>
    {
        /// <summary>
        /// Endpoint for agreement update. Nothing else is overridden, so the request stays in plain
        /// mode until IsNeedBizContentJson is set.
        /// </summary>
        public CardbusinessNcpayAgreementUpdateRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/ncpay/agreement/update/V1")
        {
        }

        /// <summary>
        /// In Json mode this dictionary is ignored entirely, because getBizContent returns
        /// BizContentJson instead of the biz object.
        /// </summary>
        public class CardbusinessNcpayAgreementUpdateRequestV1Biz : BizContent
        {
            /// <summary>
            /// 业务参数（调用方给出的键值原样提交）
            /// </summary>
            [JsonExtensionData]
            public IDictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();
        }
    }
}

namespace JALVIVIK.Pay.CardbusinessNcpayConsumptionPay
{
    /// <summary>
    /// 工行 免密代扣消费 请求
    /// </summary>
    public class CardbusinessNcpayConsumptionPayRequestV1 : IcbcNcpayRequestV1<CardbusinessNcpayConsumptionPayResponseV1, CardbusinessNcpayConsumptionPayRequestV1.CardbusinessNcpayConsumptionPayRequestV1Biz>
    {
        /// <summary>
        /// Endpoint for agreement-based consumption. getResponseClass reports
        /// CardbusinessNcpayConsumptionPayResponseV1 as the reply type.
        /// </summary>
        public CardbusinessNcpayConsumptionPayRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/ncpay/consumption/pay/V1")
        {
        }

        /// <summary>
        /// The attribute sits on the property, so assigning a different IDictionary to Fields keeps
        /// the flattening behaviour.
        /// </summary>
        public class CardbusinessNcpayConsumptionPayRequestV1Biz : BizContent
        {
            /// <summary>
            /// 业务参数（调用方给出的键值原样提交）
            /// </summary>
            [JsonExtensionData]
            public IDictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();
        }
    }
}

namespace JALVIVIK.Pay.CardbusinessNcpayConsumptionPaywithoutagreement
{
    /// <summary>
    /// 工行 无协议消费 请求
    /// </summary>
    public class CardbusinessNcpayConsumptionPaywithoutagreementRequestV1 : IcbcNcpayRequestV1<CardbusinessNcpayConsumptionPaywithoutagreementResponseV1, CardbusinessNcpayConsumptionPaywithoutagreementRequestV1.CardbusinessNcpayConsumptionPaywithoutagreementRequestV1Biz>
    {
        /// <summary>
        /// Endpoint for consumption without an agreement. It is a separate class so that its
        /// response type differs from the agreement payment's.
        /// </summary>
        public CardbusinessNcpayConsumptionPaywithoutagreementRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/ncpay/consumption/paywithoutagreement/V1")
        {
        }

        /// <summary>
        /// On reading, Json.NET would put every property that matches no declared member back into
        /// this dictionary.
        /// </summary>
        public class CardbusinessNcpayConsumptionPaywithoutagreementRequestV1Biz : BizContent
        {
            /// <summary>
            /// 业务参数（调用方给出的键值原样提交）
            /// </summary>
            [JsonExtensionData]
            public IDictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();
        }
    }
}

namespace JALVIVIK.Pay.CardbusinessNcpayPreAuthorizatioPreAuthor
{
    /// <summary>
    /// 工行 预授权 请求
    /// </summary>
    public class CardbusinessNcpayPreAuthorizatioPreAuthorRequestV1 : IcbcNcpayRequestV1<CardbusinessNcpayPreAuthorizatioPreAuthorResponseV1, CardbusinessNcpayPreAuthorizatioPreAuthorRequestV1.CardbusinessNcpayPreAuthorizatioPreAuthorRequestV1Biz>
    {
        /// <summary>
        /// Endpoint for pre-authorisation. The reply type is
        /// CardbusinessNcpayPreAuthorizatioPreAuthorResponseV1.
        /// </summary>
        public CardbusinessNcpayPreAuthorizatioPreAuthorRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/ncpay/preauthorization/preauthor/V1")
        {
        }

        /// <summary>
        /// Key names are passed through unchanged, so they must already be the wire names the
        /// endpoint expects.
        /// </summary>
        public class CardbusinessNcpayPreAuthorizatioPreAuthorRequestV1Biz : BizContent
        {
            /// <summary>
            /// 业务参数（调用方给出的键值原样提交）
            /// </summary>
            [JsonExtensionData]
            public IDictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();
        }
    }
}

namespace JALVIVIK.Pay.CardbusinessNcpayPreAuthorizationConfirm
{
    /// <summary>
    /// 工行 预授权确认 请求
    /// </summary>
    public class CardbusinessNcpayPreAuthorizationConfirmRequestV1 : IcbcNcpayRequestV1<CardbusinessNcpayPreAuthorizationConfirmResponseV1, CardbusinessNcpayPreAuthorizationConfirmRequestV1.CardbusinessNcpayPreAuthorizationConfirmRequestV1Biz>
    {
        /// <summary>
        /// Endpoint for pre-authorisation confirm. Like the others, it leaves encryption to the
        /// IsNeedBizContentJson switch in the base.
        /// </summary>
        public CardbusinessNcpayPreAuthorizationConfirmRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/ncpay/preauthorization/confirm/V1")
        {
        }

        /// <summary>
        /// Nothing here validates the entries: missing or misspelt keys are sent exactly as given.
        /// </summary>
        public class CardbusinessNcpayPreAuthorizationConfirmRequestV1Biz : BizContent
        {
            /// <summary>
            /// 业务参数（调用方给出的键值原样提交）
            /// </summary>
            [JsonExtensionData]
            public IDictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();
        }
    }
}

namespace JALVIVIK.Pay.CardbusinessNcpayPreAuthorizationwithoutagreement
{
    /// <summary>
    /// 工行 无协议预授权 请求
    /// </summary>
    public class CardbusinessNcpayPreAuthorizationwithoutagreementRequestV1 : IcbcNcpayRequestV1<CardbusinessNcpayPreAuthorizationwithoutagreementResponseV1, CardbusinessNcpayPreAuthorizationwithoutagreementRequestV1.CardbusinessNcpayPreAuthorizationwithoutagreementRequestV1Biz>
    {
        /// <summary>
        /// Endpoint for pre-authorisation without an agreement. It has its own response type,
        /// CardbusinessNcpayPreAuthorizationwithoutagreementResponseV1.
        /// </summary>
        public CardbusinessNcpayPreAuthorizationwithoutagreementRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/ncpay/preauthorization/withoutagreement/V1")
        {
        }

        /// <summary>
        /// An entry whose value is null is still a key in the dictionary; whether it is written
        /// depends on the serializer settings used by the base.
        /// </summary>
        public class CardbusinessNcpayPreAuthorizationwithoutagreementRequestV1Biz : BizContent
        {
            /// <summary>
            /// 业务参数（调用方给出的键值原样提交）
            /// </summary>
            [JsonExtensionData]
            public IDictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();
        }
    }
}

namespace JALVIVIK.Pay.CardbusinessNcpayPreauthorizationQuery
{
    /// <summary>
    /// 工行 预授权查询 请求
    /// </summary>
    public class CardbusinessNcpayPreauthorizationQueryRequestV1 : IcbcNcpayRequestV1<CardbusinessNcpayPreauthorizationQueryResponseV1, CardbusinessNcpayPreauthorizationQueryRequestV1.CardbusinessNcpayPreauthorizationQueryRequestV1Biz>
    {
        /// <summary>
        /// Endpoint for the pre-authorisation query. It is sent as POST like the other calls, since
        /// getMethod is fixed in IcbcRequestV1.
        /// </summary>
        public CardbusinessNcpayPreauthorizationQueryRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/ncpay/preauthorization/query/V1")
        {
        }

        /// <summary>
        /// For a query, Fields carries only the lookup keys; the same open dictionary shape is used
        /// as for the payment calls.
        /// </summary>
        public class CardbusinessNcpayPreauthorizationQueryRequestV1Biz : BizContent
        {
            /// <summary>
            /// 业务参数（调用方给出的键值原样提交）
            /// </summary>
            [JsonExtensionData]
            public IDictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();
        }
    }
}

namespace JALVIVIK.Pay.CardbusinessNcpayPreauthorizationRevoke
{
    /// <summary>
    /// 工行 预授权撤销 请求
    /// </summary>
    public class CardbusinessNcpayPreauthorizationRevokeRequestV1 : IcbcNcpayRequestV1<CardbusinessNcpayPreauthorizationRevokeResponseV1, CardbusinessNcpayPreauthorizationRevokeRequestV1.CardbusinessNcpayPreauthorizationRevokeRequestV1Biz>
    {
        /// <summary>
        /// Endpoint for pre-authorisation revoke. It is the last of the nine, and its constructor
        /// is the same single-URL pattern as the others.
        /// </summary>
        public CardbusinessNcpayPreauthorizationRevokeRequestV1() : base("https://gw.open.icbc.com.cn/api/cardbusiness/ncpay/preauthorization/revoke/V1")
        {
        }

        /// <summary>
        /// When BizContentJson is used instead, its content must already hold these parameters,
        /// because this dictionary is then skipped.
        /// </summary>
        public class CardbusinessNcpayPreauthorizationRevokeRequestV1Biz : BizContent
        {
            /// <summary>
            /// 业务参数（调用方给出的键值原样提交）
            /// </summary>
            [JsonExtensionData]
            public IDictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();
        }
    }
}
