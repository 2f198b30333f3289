/*
 * Obtains and refreshes GTDreamLife OAuth access tokens and keeps each successful token response
 * in a shared static cache keyed by openId. GetAccessToken exchanges an authorization code, caches
 * the whole response envelope under the returned openId and hands back its data. RefreshToken
 * later reads that entry with the same openId: it returns the entry while it is fresh, posts the
 * stored refresh token once it is stale, and drops the entry if the refresh fails. Because of
 * this, GetAccessToken must succeed for an openId before RefreshToken can return anything for it.
 */
using JALVIVIK.Common;
using System;
using System.Collections.Generic;

namespace JALVIVIK.Pay.GTDreamLife
{
    /// <summary>
    /// 获取accesstoken 
    /// </summary>
    public sealed class GTDreamLifeAccessToken
    {
        /// <summary>
        /// Cache key prefix; the full key is this plus the openId, so an openId of u1 is stored
        /// under GTDreamLifeAccessToken_u1.
        /// </summary>
        private const string m_cacheKey = "GTDreamLifeAccessToken_";
        private static ICache _cache = Common.Cache.Instance;

        /// <summary>
        /// 获取AccessToken  依据授权码code拿到openid ，写入缓存，便于直接调用RefreshToken
        /// </summary>
        /// <returns></returns>
        public static AccessTokenModel GetAccessToken(string appId, string secret, string code)
        {
            string OAuth_Token_Url = SysHelper.GetAppSettingsValue("GTDreamLifeUrl", "https://opengw.gtdreamlife.com") + "/open/oauth/token";
            var formData = new Dictionary<string, object>
            {
                ["appId"] = appId,
                ["appSecret"] = secret,
                ["code"] = code,
            };
            string result = WebUtil.PostHttpResponseStr(OAuth_Token_Url, formData);
            // The log copy drops appSecret, so the debug line omits the secret while the posted
            // formData still carries it.
            var logData = new Dictionary<string, object>(formData);
            logData.Remove("appSecret");
            Log4NetHelper.Debug(System.Reflection.MethodInfo.GetCurrentMethod()?.DeclaringType, $"{ OAuth_Token_Url}?{JsonNetHelper.ToJson(logData)},response={MaskToken(result)}");
            var oAuthToken = JsonNetHelper.ToObject<AccessTokenResponse<AccessTokenModel>>(result);
            // Only code "0" counts as success. The entry is written with the envelope's
            // ExpiresTime, which the constructor set to 15 days after parsing.
            if (oAuthToken?.Code == "0")
            {
                _cache.WriteCache(oAuthToken, m_cacheKey + oAuthToken.Data.OpenId, oAuthToken.ExpiresTime);
                return oAuthToken.Data;
            }
            return null;
        }

        /// <summary>
        /// 刷新token
        /// </summary>
        /// <returns></returns>
        public static AccessTokenModel RefreshToken(string appId, string secret, string openId)
        {
            string OAuth_Token_Refresh_Url = SysHelper.GetAppSettingsValue("GTDreamLifeUrl", "https://opengw.gtdreamlife.com") + "/open/oauth/token/refresh";
            // A cache miss returns null straight away, without calling the gateway.
            var oAuthToken = _cache.GetCache<AccessTokenResponse<AccessTokenModel>>(m_cacheKey + openId);
            if (oAuthToken == null)
            {
                return null;
            }
            // Elapsed seconds since CreateTime, which is stamped 15 s in the past. With expires_in
            // 7200, the token counts as stale once about 7185 real seconds have passed, so the
            // refresh starts 15 s before nominal expiry.
            int now = (int)(DateTime.Now - oAuthToken.CreateTime).TotalSeconds;
            // An empty access token also forces a refresh. When Data is missing the limit becomes
            // 0, so any elapsed time counts as expired.
            if (now > (oAuthToken.Data?.Expires_in.ToIntEx(0) ?? 0) || string.IsNullOrEmpty(oAuthToken.Data?.AccessToken))
            {
                var formData = new Dictionary<string, object>
                {
                    ["appId"] = appId,
                    ["appSecret"] = secret,
                    ["refreshToken"] = oAuthToken.Data?.RefreshToken,
                };
                string result = WebUtil.PostHttpResponseStr(OAuth_Token_Refresh_Url, formData);
                var logData = new Dictionary<string, object>(formData);
                logData.Remove("appSecret");
                // The refresh token is removed from the log copy as well as the secret.
                logData.Remove("refreshToken");
                Log4NetHelper.Debug(System.Reflection.MethodInfo.GetCurrentMethod()?.DeclaringType, $"{ OAuth_Token_Refresh_Url}?{JsonNetHelper.ToJson(logData)},response={MaskToken(result)}");
                //更新AccessToken
                var oResult = JsonNetHelper.ToObject<AccessTokenResponse<string>>(result);
                // The refresh reply is parsed with data as a plain string holding the new access
                // token. Only AccessToken is replaced, so the cached RefreshToken and Expires_in
                // are kept.
                if (oResult?.Code == "0")
                {
                    oAuthToken.Data.AccessToken = oResult.Data;
                    // Restarts the freshness clock with the same 15 s head start the constructor
                    // uses.
                    oAuthToken.CreateTime = DateTime.Now.AddSeconds(-15);
                    // Rewrites the same key, passing the original ExpiresTime again, so a refresh
                    // does not push that value forward.
                    _cache.WriteCache(oAuthToken, m_cacheKey + openId, oAuthToken.ExpiresTime);
                }
                else
                {
                    // A failed refresh evicts the entry. Later calls then return null until
                    // GetAccessToken exchanges a new code.
                    _cache.RemoveCache(m_cacheKey + openId);
                    return null;
                }
            }
            // Whether fresh or just refreshed, the cached data is returned only when the stored
            // code is "0".
            if (oAuthToken?.Code == "0")
            {
                return oAuthToken.Data;
            }
            return null;
        }

        /// <summary>
        /// The token values of a response are masked before it is logged.
        /// </summary>
        private static string MaskToken(string result)
        {
            // Replaces the value of any "accessToken", "refreshToken" or "data" string field with
            // ***, keeping the key and opening quote. For example, {"code":"0","data":"abc"}
            // becomes {"code":"0","data":"***"}, but "data":{...} is left alone because no quote
            // follows the colon. A null response becomes an empty string.
            return System.Text.RegularExpressions.Regex.Replace(result ?? "", "(\"(accessToken|refreshToken|data)\"\\s*:\\s*\")[^\"]*", "$1***");
        }

    }
}
