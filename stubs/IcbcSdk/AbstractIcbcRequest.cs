// Stands in for the ICBC SDK's AbstractIcbcRequest<T>: a request's service address, business
// content and the reply type it is read into.
using System;
using System.Collections.Generic;

namespace JALVIVIK.Pay
{
    public abstract class AbstractIcbcRequest<T> where T : IcbcResponse
    {
        private string serviceUrl;
        private BizContent bizContent;

        public string getServiceUrl()
        {
            return serviceUrl;
        }

        public void setServiceUrl(string serviceUrl)
        {
            this.serviceUrl = serviceUrl;
        }

        /// <summary>
        /// Business content sent as biz_content: a BizContent serialised to JSON, or a JSON string as is.
        /// </summary>
        public virtual object getBizContent()
        {
            return bizContent;
        }

        public void setBizContent(BizContent bizContent)
        {
            this.bizContent = bizContent;
        }

        /// <summary>
        /// Names of the signed parameters that a UI (browser form) request carries in its URL; the
        /// rest go in the form body.
        /// </summary>
        public virtual List<string> getApiQueryParamNames()
        {
            return new List<string> { "app_id", "msg_id", "format", "charset", "encrypt_type", "sign_type", "sign", "timestamp", "ca", "app_auth_token" };
        }

        public abstract Type getResponseClass();

        public abstract bool isNeedEncrypt();

        public abstract Type getBizContentClass();

        public abstract string getMethod();
    }
}
