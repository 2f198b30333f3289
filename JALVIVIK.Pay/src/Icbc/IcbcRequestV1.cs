/*
 * Two generic bases for the Icbc V1 requests. IcbcRequestV1 stores the service URL and reports
 * POST, TResponse, TBiz and no encryption to AbstractIcbcRequest. IcbcNcpayRequestV1 makes both
 * encryption and the biz content depend on IsNeedBizContentJson.
 */
using System;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 工行 V1 接口请求：POST 提交，业务参数不加密，应答读入 TResponse
    /// </summary>
    public abstract class IcbcRequestV1<TResponse, TBiz> : AbstractIcbcRequest<TResponse>
        where TResponse : IcbcResponse
        where TBiz : BizContent
    {
        protected IcbcRequestV1(string serviceUrl)
        {
            // The URL is fixed once per instance from the subclass's constructor argument.
            setServiceUrl(serviceUrl);
        }

        public override Type getResponseClass()
        {
            // The generic arguments replace per-class overrides: a subclass names its response and
            // biz types once, in its base list.
            return typeof(TResponse);
        }

        public override bool isNeedEncrypt()
        {
            return false;
        }

        public override Type getBizContentClass()
        {
            return typeof(TBiz);
        }

        public override string getMethod()
        {
            return "POST";
        }
    }

    /// <summary>
    /// 工行免密代扣、预授权接口请求：业务参数按键值赋值（明文），或加密模式下直接给出 Json（AES 加密后提交）
    /// </summary>
    public abstract class IcbcNcpayRequestV1<TResponse, TBiz> : IcbcRequestV1<TResponse, TBiz>
        where TResponse : IcbcResponse
        where TBiz : BizContent
    {
        protected IcbcNcpayRequestV1(string serviceUrl) : base(serviceUrl)
        {
        }

        /// <summary>
        /// biz_content 是否为加密模式（加密模式下提交 BizContentJson）
        /// </summary>
        public bool IsNeedBizContentJson { get; set; }

        /// <summary>
        /// 加密模式下的业务参数 Json
        /// </summary>
        public string BizContentJson { get; set; }

        public override bool isNeedEncrypt()
        {
            // Encryption and Json mode are one switch, so plain Fields content is never encrypted.
            return IsNeedBizContentJson;
        }

        public override object getBizContent()
        {
            // In Json mode the raw BizContentJson string replaces the biz object, so a null
            // BizContentJson yields null.
            return IsNeedBizContentJson ? BizContentJson : base.getBizContent();
        }
    }
}
