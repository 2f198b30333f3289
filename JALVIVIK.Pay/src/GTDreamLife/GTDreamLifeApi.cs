/*
 * Calls GTDreamLife gateway endpoints on behalf of one app whose id and secret are fixed at
 * construction. Each endpoint method builds a PayData of parameters, appends its path to the
 * configured base address (falling back to a built-in default) and passes both to DoRequest.
 * DoRequest posts the parameters as JSON, logs the request and response, and turns the reply, or
 * an exception, into a PayData, so callers inspect its code instead of catching. Unlike
 * GTDreamLifeAccessToken, the token methods here return the raw reply and cache nothing.
 */
using JALVIVIK.Common;
using System;

namespace JALVIVIK.Pay.GTDreamLife
{
    public class GTDreamLifeApi
    {
        private readonly string AppId;
        private readonly string AppSecret;

        /// <summary>
        /// HTTP请求时的ContentType参数
        /// </summary>
        private const string ContentType = "application/json";

        /// <summary>
        /// Private, so no instance can be created without an app id and secret.
        /// </summary>
        private GTDreamLifeApi()
        {

        }

        public GTDreamLifeApi(string appid, string secret)
        {
            this.AppId = appid;
            this.AppSecret = secret;
        }

        /// <summary>
        /// 请求和响应
        /// </summary>
        /// <param name="url"></param>
        /// <param name="param"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public PayData DoRequest(string url, PayData param, int timeOut = 10)
        {
            // Created before the try so the catch can mark this same object as failed.
            PayData result = new PayData();
            try
            {
                var t1 = DateTime.Now;//接口开始时间
                string requestJson = param.ToJson();
                // Every occurrence of the secret in the logged copy becomes ***, so a secret s3
                // turns {"appSecret":"s3"} into {"appSecret":"***"}. The empty check is needed
                // because string.Replace throws ArgumentException for an empty oldValue.
                string logJson = string.IsNullOrEmpty(AppSecret) || requestJson == null ? requestJson : requestJson.Replace(AppSecret, "***");
                Log4NetHelper.Debug(System.Reflection.MethodInfo.GetCurrentMethod()?.DeclaringType, $"请求：{url}?Request={logJson}");
                // Sends the raw JSON as a UTF-8 application/json body; timeOut is passed through
                // unchanged and defaults to 10.
                var response = WebUtil.DoPost(url, requestJson, null, null, "UTF-8", ContentType, timeOut);
                var t2 = DateTime.Now;//接口结束时间
                // Elapsed milliseconds for the call, written into the response log line.
                var commandduration = (int)(t2 - t1).TotalMilliseconds;//接口耗时
                Log4NetHelper.Debug(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, $"响应：{url}?Response={response} ---接口耗时：{commandduration}");
                // Loads the reply's fields into result; a failure here also falls into the catch
                // below.
                result.FromJson(response);
            }
            catch (Exception ex)
            {
                Log4NetHelper.Error(System.Reflection.MethodInfo.GetCurrentMethod()?.DeclaringType, $"异常：{url}?Exception={ex.Message}", ex);
                // Any exception raised in the try becomes code FAIL with the exception message as
                // msg, so callers get a failure object rather than an exception.
                result.SetValue("code", "FAIL");
                result.SetValue("msg", ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 业主中心授权获取AccessToken
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public PayData GetAccessToken(string code)
        {
            // Sends the app secret in the body along with the authorization code.
            string OAuth_Token_Url = SysHelper.GetAppSettingsValue("GTDreamLifeUrl", "https://opengw.gtdreamlife.com") + "/open/oauth/token";
            PayData param = new PayData();
            param.SetValue("appId", AppId);
            param.SetValue("appSecret", AppSecret);
            param.SetValue("code", code);
            return DoRequest(OAuth_Token_Url, param);
        }

        /// <summary>
        /// 刷新token
        /// </summary>
        /// <param name="refreshToken"></param>
        /// <returns></returns>
        public PayData RefreshToken(string refreshToken)
        {
            // Takes the refresh token as an argument and keeps no state of its own, so the caller
            // must store and supply it.
            string Refresh_Url = SysHelper.GetAppSettingsValue("GTDreamLifeUrl", "https://opengw.gtdreamlife.com") + "/open/oauth/token/refresh";
            PayData param = new PayData();
            param.SetValue("appId", AppId);
            param.SetValue("appSecret", AppSecret);
            param.SetValue("refreshToken", refreshToken);
            return DoRequest(Refresh_Url, param);
        }

        /// <summary>
        /// 获取微信openid
        /// </summary>
        /// <returns></returns>
        public PayData GetUserWxOpenId(string accessToken, string openId, string projectId)
        {
            // User endpoints send the app id, user access token and openId but no app secret.
            string Url = SysHelper.GetAppSettingsValue("GTDreamLifeUrl", "https://opengw.gtdreamlife.com") + "/open/open/user/getUserWxOpenId";
            PayData param = new PayData();
            param.SetValue("appId", AppId);
            param.SetValue("accessToken", accessToken);
            param.SetValue("openId", openId);
            param.SetValue("projectId", projectId);
            return DoRequest(Url, param);
        }

        /// <summary>
        /// 业主中心获取业主信息
        /// </summary>
        /// <returns></returns>
        public PayData GetUserV1(string accessToken, string openId)
        {
            string Url = SysHelper.GetAppSettingsValue("GTDreamLifeUrl", "https://opengw.gtdreamlife.com") + "/open/open/user/v1";
            PayData param = new PayData();
            param.SetValue("appId", AppId);
            param.SetValue("accessToken", accessToken);
            param.SetValue("openId", openId);
            return DoRequest(Url, param);
        }

        /// <summary>
        /// 业主中心获取业主手机号
        /// </summary>
        /// <returns></returns>
        public PayData GetUserPhone(string accessToken, string openId)
        {
            string Url = SysHelper.GetAppSettingsValue("GTDreamLifeUrl", "https://opengw.gtdreamlife.com") + "/open/open/user/getPhone";
            PayData param = new PayData();
            param.SetValue("appId", AppId);
            param.SetValue("accessToken", accessToken);
            param.SetValue("openId", openId);
            return DoRequest(Url, param);
        }

        /// <summary>
        /// 业主中心获取业主房产
        /// </summary>
        /// <returns></returns>
        public PayData GetUserHouse(string accessToken, string openId, string communityId = "")
        {
            string Url = SysHelper.GetAppSettingsValue("GTDreamLifeUrl", "https://opengw.gtdreamlife.com") + "/open/open/user/getUserHouse";
            PayData param = new PayData();
            param.SetValue("appId", AppId);
            param.SetValue("accessToken", accessToken);
            param.SetValue("openId", openId);
            // communityId is added only when non-empty, so an omitted value leaves the key out
            // instead of sending it blank.
            if (!String.IsNullOrEmpty(communityId))
            {
                param.SetValue("communityId", communityId);
            }
            return DoRequest(Url, param);
        }

    }
}
