/*
 * Describes one ICBC open-platform call, the H5 card consumption V2 endpoint, for the
 * AbstractIcbcRequest<IcbcResponse> base. The constructor fixes the service URL, and the overrides
 * report the response type, the business-content type, POST as the method and that no encryption
 * is needed. The nested Biz class is the business payload: a caller fills the order, amount and
 * merchant fields, while property initializers preset a set of protocol fields. Members carry
 * [DataMember] without names, so a serializer honouring these attributes uses the property names,
 * exactly as spelled, as keys.
 */
using System.Runtime.Serialization;
using System;
using System.Runtime.Serialization.Json;
using JALVIVIK.Common;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;

namespace JALVIVIK.Pay.Icbc.Request
{
    /**
    * ICBC API: top.B2c.quickpay.cardbusiness.epay.h5.ui.consumption.V2 request
    */
    public class CardbusinessEpayh5UiConsumptionRequestV2 : AbstractIcbcRequest<IcbcResponse>
    {
        /// <summary>
        /// The service URL is set once per instance here, so every request object starts with this
        /// endpoint.
        /// </summary>
        public CardbusinessEpayh5UiConsumptionRequestV2()
        {
            setServiceUrl("https://gw.open.icbc.com.cn/ui/cardbusiness/epayh5/ui/consumption/V2");
        }

        /// <summary>
        /// Reports the concrete V2 response class, which is more specific than the IcbcResponse
        /// generic argument.
        /// </summary>
        public override Type getResponseClass()
        {
            return typeof(CardbusinessEpayh5UiConsumptionResponseV2);
        }

        /// <summary>
        /// Returns false, so the business content of this request is not flagged for encryption.
        /// </summary>
        public override bool isNeedEncrypt()
        {
            return false;
        }

        #region IICBCRequest Members
        /// <summary>
        /// Names the nested Biz class as the payload type for this request.
        /// </summary>
        public override Type getBizContentClass()
        {
            return typeof(CardbusinessEpayh5UiConsumptionRequestV2Biz);
        }

        public override string getMethod()
        {
            return "POST";
        }
        #endregion

        /// <summary>
        /// Every property is a string, amounts included, so values go out exactly as the caller
        /// formats them. Properties without an initializer stay null unless they are set.
        /// </summary>
        [DataContract]
        public class CardbusinessEpayh5UiConsumptionRequestV2Biz : BizContent
        {
            /// <summary>
            /// interfaceName and interfaceVersion are preset, so they are filled even when a caller
            /// sets nothing.
            /// </summary>
            [DataMember]
            public string interfaceName { get; set; } = "ICBC_EPAY_QUICKPAY";
            [DataMember]
            public string interfaceVersion { get; set; } = "1.0.0.0";
            /// <summary>
            /// orderDate, orderId, totalAmount and orderAmount have no defaults and are null until
            /// the caller assigns them.
            /// </summary>
            [DataMember]
            public string orderDate { get; set; }
            /// <summary>
            /// curType, installmentTimes and isEcoupon carry fixed initial values that travel with
            /// every payload unless overwritten.
            /// </summary>
            [DataMember]
            public string curType { get; set; } = "001";
            [DataMember]
            public string orderId { get; set; }
            [DataMember]
            public string totalAmount { get; set; }
            [DataMember]
            public string orderAmount { get; set; }
            [DataMember]
            public string installmentTimes { get; set; } = "1";
            [DataMember]
            public string isEcoupon { get; set; } = "0";
            /// <summary>
            /// The ecoupon detail fields that follow all start null; only isEcoupon above and
            /// ecouponId below have initial values.
            /// </summary>
            [DataMember]
            public string ecouponName { get; set; }
            [DataMember]
            public string ecouponAmt { get; set; }
            [DataMember]
            public string ecouponBankAmt { get; set; }
            [DataMember]
            public string ecouponMerAmt { get; set; }
            [DataMember]
            public string ecouponValDate { get; set; }
            [DataMember]
            public string ecouponAreaCode { get; set; }
            [DataMember]
            public string ecouponNetCode { get; set; }
            [DataMember]
            public string ecouponAtrxCode { get; set; }
            [DataMember]
            public string ecouponOpenFlag { get; set; }
            [DataMember]
            public string ecouponActId { get; set; }
            [DataMember]
            public string amountByPoint { get; set; }
            [DataMember]
            public string bulkId { get; set; }
            [DataMember]
            public string bulkValidate { get; set; }
            /// <summary>
            /// Unlike the other ecoupon fields, it defaults to an empty string rather than null, so
            /// a serializer that skips nulls still emits this key.
            /// </summary>
            [DataMember]
            public string ecouponId { get; set; } = "";
            [DataMember]
            public string cardDiscountAmt { get; set; }
            [DataMember]
            public string goodsId { get; set; }
            [DataMember]
            public string goodsName { get; set; }
            [DataMember]
            public string goodsNum { get; set; }
            [DataMember]
            public string goodType { get; set; }
            /// <summary>
            /// isBulk is preset, while bulkId and bulkValidate above remain null.
            /// </summary>
            [DataMember]
            public string isBulk { get; set; } = "0";
            [DataMember]
            public string allPointsFlag { get; set; }
            [DataMember]
            public string goodPoints { get; set; }
            [DataMember]
            public string o2oTransType { get; set; }
            [DataMember]
            public string endTime { get; set; }
            [DataMember]
            public string orderSource { get; set; }
            [DataMember]
            public string posNo { get; set; }
            [DataMember]
            public string qrToken { get; set; }
            /// <summary>
            /// verifyJoinFlag and, further down, language are preset; mobilePhone and the customer
            /// identifiers between them are not.
            /// </summary>
            [DataMember]
            public string verifyJoinFlag { get; set; } = "0";
            [DataMember]
            public string mobilePhone { get; set; }
            [DataMember]
            public string language { get; set; } = "zh_CN";
            [DataMember]
            public string ePayCardNum { get; set; }
            [DataMember]
            public string cisNo { get; set; }
            [DataMember]
            public string custId { get; set; }
            [DataMember]
            public string deviceHardId { get; set; }
            [DataMember]
            public string merFlag { get; set; }
            /// <summary>
            /// The merchant fields merFlag through merUrl have no defaults and are null unless
            /// assigned.
            /// </summary>
            [DataMember]
            public string merId { get; set; }
            [DataMember]
            public string merHint { get; set; }
            [DataMember]
            public string merVar { get; set; }
            [DataMember]
            public string merUrl { get; set; }
            [DataMember]
            public string remark1 { get; set; }
            [DataMember]
            public string remark2 { get; set; }
            [DataMember]
            public string redirectUrl { get; set; }
            [DataMember]
            public string isTpFlag { get; set; }
            [DataMember]
            public string tpIdTy { get; set; }
            [DataMember]
            public string tpCstId { get; set; }
            /// <summary>
            /// creditType is preset, as are notifyType and resultType a few members below and
            /// accessType further down; the entries between them start null.
            /// </summary>
            [DataMember]
            public string creditType { get; set; } = "111";
            [DataMember]
            public string payTypeCC { get; set; }
            [DataMember]
            public string notifyType { get; set; } = "HS";
            [DataMember]
            public string resultType { get; set; } = "1";
            [DataMember]
            public string retMode { get; set; }
            [DataMember]
            public string subAppId { get; set; }
            [DataMember]
            public string spQuotaFlag { get; set; }
            [DataMember]
            public string spSingleQuota { get; set; }
            [DataMember]
            public string spTodayQuota { get; set; }
            [DataMember]
            public string spTodayMaxTimes { get; set; }
            [DataMember]
            public string merType { get; set; }
            [DataMember]
            public string qrNewProFlag { get; set; }
            /// <summary>
            /// backup1 to backup4 have no defaults and stay null unless set.
            /// </summary>
            [DataMember]
            public string backup1 { get; set; }
            [DataMember]
            public string backup2 { get; set; }
            [DataMember]
            public string backup3 { get; set; }
            [DataMember]
            public string backup4 { get; set; }
            [DataMember]
            public string digitalCurFlag { get; set; }
            [DataMember]
            public string ecouponPayType { get; set; }
            [DataMember]
            public string icbcAppId { get; set; }
            [DataMember]
            public string carriageAmt { get; set; }
            [DataMember]
            public string merPrtclNo { get; set; }
            [DataMember]
            public string merAcct { get; set; }
            [DataMember]
            public string autoReferSec { get; set; }
            /// <summary>
            /// accessType is the last preset member; every property after it starts null.
            /// </summary>
            [DataMember]
            public string accessType { get; set; } = "4";
            [DataMember]
            public string walletFag { get; set; }
            [DataMember]
            public string externalAppId { get; set; }
            [DataMember]
            public string walletCustId { get; set; }
            [DataMember]
            public string h5Flag { get; set; }
            [DataMember]
            public string checkFlag { get; set; }
            [DataMember]
            public string custName { get; set; }
            [DataMember]
            public string custCertType { get; set; }
            [DataMember]
            public string custCertNo { get; set; }
            [DataMember]
            public string orderInterval { get; set; }
            [DataMember]
            public string backShopUrl { get; set; }
            [DataMember]
            public string orderApdInf { get; set; }
            /// <summary>
            /// clientType has no default; like the other uninitialized members, it is null unless
            /// the caller assigns it.
            /// </summary>
            [DataMember]
            public string clientType { get; set; }
        }
    }
}
