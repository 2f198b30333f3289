/*
 * Builds a form string for a request instead of sending it. The constructors choose the signing
 * setup and fix the format to json. buildPostForm takes the full parameter set from the base class
 * and splits it by the request's query parameter names. The query part goes into the service URL
 * and the rest into the form body; the result is logged and returned.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Linq;
using JALVIVIK.Common;
using JALVIVIK.Pay;

namespace JALVIVIK.Pay
{
    public class UiIcbcClient : DefaultIcbcClient
    {
        /// <summary>
        /// Uses CA signing with a certificate and its password; the encryption settings stay null.
        /// </summary>
        public UiIcbcClient(string appId, string privateKey, string charset, string ca, string password)
            : base(appId, "CA", privateKey, charset, "json", null, null, null, ca, password)
        {  
        }

        /// <summary>
        /// Uses RSA signing with no certificate or encryption.
        /// </summary>
        public UiIcbcClient(string appId, string privateKey, string charset)
            : base(appId, "RSA", privateKey, charset, "json", null, null, null, null, null)
        {
        }
        public UiIcbcClient(string appId, string signType, string privateKey, string charset)
            : base(appId, signType, privateKey, charset, "json", null, null, null, null, null)
        {
        }

        /// <summary>
        /// Takes a caller-chosen sign type plus an encryption type and key, passed where the other
        /// constructors pass null.
        /// </summary>
        public UiIcbcClient(string appId, string signType, string privateKey, string encryptType, string encryptKey, string charset)
            : base(appId, signType, privateKey, charset, "json", null, encryptType, encryptKey, null, null)
        {
        }
        
        public string buildPostForm<T>(AbstractIcbcRequest<T> request) where T : IcbcResponse
        {
            // The default msgId is a new GUID with its hyphens removed, 32 hex characters, with no
            // app auth token.
            return buildPostForm<T>(request, Guid.NewGuid().ToString().Replace("-", ""), null);
        }

        public string buildPostForm<T>(AbstractIcbcRequest<T> request, string msgId) where T : IcbcResponse
        {
            return buildPostForm<T>(request, msgId, null);
        }

        public string buildPostForm<T>(AbstractIcbcRequest<T> request, string msgId, string appAuthToken) where T : IcbcResponse
        {
            Dictionary<string, object> txtParams = this.prepareParams<T>(request, msgId, appAuthToken);

            // Item1 holds the parameters named in the request's query list and Item2 everything
            // else; together they hold every entry of txtParams exactly once.
            Tuple<Dictionary<string, object>, Dictionary<string, object>> dictTuple = buildParams(txtParams, request.getApiQueryParamNames());

            // Query parameters are encoded into the URL with the client's charset; body parameters
            // go into the form.
            string url = WebUtil.buildGetUrl(request.getServiceUrl(), dictTuple.Item1, charset);

            string str = WebUtil.buildForm(url, dictTuple.Item2);
            // The whole form text is logged at info level under the base class tag.
            LogHelper.Info("DefaultIcbcClient", "请求form=" + str);
            return str;
        }

        /// <summary>
        /// Keeps only the entries whose names appear in apiQueryParamNames; buildParams does this
        /// split and the body split in one pass, and it is the one buildPostForm uses.
        /// </summary>
        protected Dictionary<string, object> buildUrlQueryParams(Dictionary<string, object> param, List<string> apiQueryParamNames)
        {
            Dictionary<string, object> txtParams = new Dictionary<string, object>();

            // 把请求中的条件参数取出来放到 URL 当中。
            foreach (var item in param)
            {
                string paramName = item.Key;
                object paramValue = item.Value;

                // 不属于 URL 参数的就跳过。
                if (!apiQueryParamNames.Contains(paramName))
                {
                    continue;
                }

                txtParams.Add(paramName, paramValue);
            }

            return txtParams;
        }

        /// <summary>
        /// Complement of buildUrlQueryParams: keeps the entries whose names are not in
        /// apiQueryParamNames, so an empty list sends everything to the body.
        /// </summary>
        protected Dictionary<string, object> buildBodyParams(Dictionary<string, object> param, List<string> apiQueryParamNames)
        {
            Dictionary<string, object> txtParams = new Dictionary<string, object>();

            // 把不属于 URL 的参数放到请求体当中。
            foreach (var item in param)
            {
                string paramName = item.Key;
                object paramValue = item.Value;

                // 如果包含 URL 当中就先跳过。
                if (apiQueryParamNames.Contains(paramName))
                {
                    continue;
                }

                txtParams.Add(paramName, paramValue);
            }

            return txtParams;
        }

        /// <summary>
        /// The source keys are unique, so Add never meets a duplicate, and a name listed twice in
        /// apiQueryParamNames still lands only once.
        /// </summary>
        protected Tuple<Dictionary<string, object>, Dictionary<string, object>> buildParams(
            Dictionary<string, object> param, List<string> apiQueryParamNames)
        {
            Dictionary<string, object> txtParams = new Dictionary<string, object>();
            Dictionary<string, object> fileParams = new Dictionary<string, object>();

            // 把请求中的条件参数分为 URL 参数和请求体参数。
            foreach (var item in param)
            {
                string paramName = item.Key;
                object paramValue = item.Value;

                // URL 参数放到第一个集合当中。
                if (apiQueryParamNames.Contains(paramName))
                {
                    txtParams.Add(paramName, paramValue);
                    continue;
                }

                fileParams.Add(paramName, paramValue);
            }

            return new Tuple<Dictionary<string, object>, Dictionary<string, object>>(txtParams, fileParams);
        }

    }
}
