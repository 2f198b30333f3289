/*
 * Sends signed requests to the bank's open-banking gateway. The public constructor stores the app
 * credentials and key material, then initialises the signing service and the AES key, so both are
 * set before any request is built. DoRequest wraps a JSON business payload in an
 * OpenBankHttpRequest with the app id, sign type, timeout and optional headers. It sends the
 * request and returns the reply serialised back to JSON. The user-info and card-list calls are
 * thin wrappers that pass an empty payload and a bearer token.
 */
using System;
using System.Collections.Generic;
using JALVIVIK.Common;
using ObdeVo;
using System.Reflection;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Text;

namespace JALVIVIK.Pay.SOLMEREN
{
    public class SolmerenApi
    {
        // 应用APPID
        private readonly string Appid;
        // 应用Secret
        private readonly string Secret;

        /// <summary>
        /// Gateway public key, handed to the signing service as its third argument.
        /// </summary>
        private readonly string APIGW_PUBLIC_KEY;

        private readonly string APIGW_PRIVATE_KEY;

        // 请求私钥密码
        private readonly string APIGW_PRIVATE_PWD;
        private readonly string AESKEY;

        /// <summary>
        /// Private, so callers must use the constructor that loads the keys.
        /// </summary>
        private SolmerenApi()
        {
         
        }

        /// <summary>
        /// 开放银行支付服务
        /// </summary>
        /// <param name="appid"></param>
        /// <param name="secret"></param>
        /// <param name="apigw_pub_key"></param>
        /// <param name="apigw_pri_key"></param>
        /// <param name="apigw_pri_pwd"></param>
        /// <param name="aeskey"></param>
        public  SolmerenApi(string appid, string secret, string apigw_pub_key, string apigw_pri_key, string apigw_pri_pwd, string aeskey)
        {
            Appid = appid;
            Secret = secret;
            APIGW_PUBLIC_KEY = apigw_pub_key;
            APIGW_PRIVATE_KEY = apigw_pri_key;
            APIGW_PRIVATE_PWD = apigw_pri_pwd;
            AESKEY = aeskey;

            //初始化签名发送
            //加载农行公钥
            //加载我方私钥，以及私钥密码
            RawSignService.InitRawSignService(APIGW_PRIVATE_KEY, APIGW_PRIVATE_PWD, APIGW_PUBLIC_KEY);
             

            //初始化AES key
            AESCrypt.InitAESCrypt(AESKEY);
        }

        /// <summary>
        /// Returns the gateway's JObject reply re-serialised as a JSON string. Any exception is
        /// logged with the URL, payload and headers, then thrown again to the caller.
        /// </summary>
        public string DoRequest(string url, string param, Dictionary<string, object> header = null, int timeout = 20000, string sign_type = "SHA256")
        {

            try
            {
                OpenBankHttpRequest request = new OpenBankHttpRequest();

                request.Appid = Appid;
                request.Sign_Type = sign_type;
                request.RequestUrl = url;
                request.TimeOut = timeout;
                request.Biz_Data = param;
                // Headers whose value is null or the empty string are dropped, and the rest are
                // sent as their ToString() text. With no header dictionary, request.Headers is
                // left as the request object set it.
                if (header != null && header.Count > 0)
                {
                    var webHeaderCollection = new WebHeaderCollection();
                    foreach (string key in header.Keys)
                    {
                        if (header[key] == null || header[key].Equals(""))
                        {
                            continue;
                        }
                        webHeaderCollection[key] = header[key].ToString();
                    }
                    request.Headers = webHeaderCollection;
                }
                
                // RequestContent is logged only after this call has built the request.
                request.GenRequestJson();
                Log4NetHelper.Debug(MethodBase.GetCurrentMethod().DeclaringType, "开放银行请求的原始报文：" + url + "?" + request.RequestContent);
                JObject ret = request.SendAndRecv();
                Log4NetHelper.Debug(MethodBase.GetCurrentMethod().DeclaringType, "开放银行返回的原始报文：" + url +"?SendAndRecv=" + JsonNetHelper.ToJson(ret) + "&RecvMsg=" + request.RecvMsg);
                return JsonNetHelper.ToJson(ret);
            }
            catch (Exception ex)
            {
                StringBuilder s_Header = new StringBuilder();
                if (header != null && header.Count > 0)
                {
                    foreach (string key in header.Keys)
                    {
                        if (header[key] == null || header[key].Equals(""))
                        {
                            continue;
                        }
                        if (s_Header.Length > 0) s_Header.Append("&");
                        // Authorization is matched case-insensitively and written as ***, so the
                        // bearer token stays out of the error log; other headers appear as
                        // key=value pairs joined by &.
                        s_Header.Append(key).Append("=").Append("Authorization".Equals(key, StringComparison.OrdinalIgnoreCase) ? (object)"***" : header[key]);
                    }
                    
                }
                Log4NetHelper.Error(MethodBase.GetCurrentMethod().DeclaringType, string.Format("开放银行请求的异常信息：{0}?param={1},header={2}", url, param, s_Header),ex);
                throw ex;
            }

        }

        public string DoRequest(string url, Dictionary<string, object> param, Dictionary<string, object> header = null, int timeout = 20000, string sign_type = "SHA256")
        {
            // Serialises the dictionary to JSON and delegates, so both overloads share the same
            // logging and error handling.
            return this.DoRequest(url, JsonNetHelper.ToJson(param), header, timeout, sign_type);
        }


      


        public string GetKetUserinfoV1(string accessToken)
        {
            // The base address comes from the AbcOpenBankUrl setting, with the built-in host as
            // the fallback.
            string url = SysHelper.GetAppSettingsValue("AbcOpenBankUrl", "https://openbank.abchina.com") + "/GateWay/openabc/api/ket/userinfo/v1";
            Dictionary<string, object> headers = new Dictionary<string, object>()
            {
               {"Authorization","Bearer "+accessToken},
            };
            // No business payload: the access token in the Authorization header is the only input.
            return this.DoRequest(url, "", headers);
        }

        public string GetKetCardlistV1( string accessToken)
        {
            string url = SysHelper.GetAppSettingsValue("AbcOpenBankUrl", "https://openbank.abchina.com") + "/GateWay/openabc/api/ket/cardlist/v1";
            Dictionary<string, object> headers = new Dictionary<string, object>()
            {
               {"Authorization","Bearer "+accessToken},
            };
            // Same request shape as GetKetUserinfoV1, differing only in the path.
            return this.DoRequest(url, "", headers);
        }
    }
}
