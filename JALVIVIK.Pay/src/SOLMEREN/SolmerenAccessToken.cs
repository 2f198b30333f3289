/*
 * Fetches OAuth access tokens from the bank's token endpoint and caches each one under the fixed
 * prefix plus the authorization code, so both GetAccessToken overloads read and write the same
 * entry. The four-argument overload exchanges the code for a token on a cache miss. The
 * three-argument overload only renews an entry that is already cached. In both, a cached token
 * whose elapsed seconds exceed expires_in, or whose access_token is empty, is renewed with its
 * refresh_token. Requests and responses are logged through ToLogJson and ToLogResponse, which mask
 * the credential fields first.
 */
using JALVIVIK.Common;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace JALVIVIK.Pay.SOLMEREN
{
    public sealed class SolmerenAccessToken
    {
        /// <summary>
        /// Prefix for every cache key; the authorization code is appended, so one code maps to one
        /// cached token.
        /// </summary>
        private const string m_cacheKey = "SolmerenAccessToken_";
        //OAuth授权码URL
        private static readonly string OAuth_Code_Url = SysHelper.GetAppSettingsValue("AbcOpenBankUrl", "https://openbank.abchina.com") + "/OAuthServer/OAuth/Authorize";

        //OAuth访问令牌URL
        private static readonly string OAuth_Token_Url = SysHelper.GetAppSettingsValue("AbcOpenBankUrl", "https://openbank.abchina.com") + "/OAuthServer/OAuth/Token";
        /// <summary>
        /// Shared by both overloads, so a token written by one is found by the other on a later
        /// call with the same code.
        /// </summary>
        private static ICache _cache = Cache.Instance;

        /// <summary>
        /// Every member is static, so an instance carries no state.
        /// </summary>
        public SolmerenAccessToken()
        { }

        /// <summary>
        /// Refresh-only path: on a cache miss nothing is requested, and control reaches the removal
        /// at the end and returns an empty string.
        /// </summary>
        public static string GetAccessToken(string appId, string secret, string code)
        {
            AccessToken accessTokenInfo = _cache.GetCache<AccessToken>(m_cacheKey + code);
            if (accessTokenInfo != null)
            {
                // Whole seconds elapsed since the token object was created locally, truncated. The
                // value is compared against expires_in, which is in seconds.
                int second = (int)(DateTime.Now - accessTokenInfo.create_time).TotalSeconds;
                //访问token过期或为空，则刷新token
                if (second > accessTokenInfo.expires_in || string.IsNullOrEmpty(accessTokenInfo.access_token))
                {
                    // The refresh request uses the cached entry's refresh_token; the code argument
                    // only selects the cache key and is not sent.
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters["grant_type"] = "refresh_token";
                    parameters["client_id"] = appId;
                    parameters["client_secret"] = secret;
                    parameters["refresh_token"] = accessTokenInfo.refresh_token;

                    string response = WebUtil.PostHttpResponseStr(OAuth_Token_Url, parameters);
                    Log4NetHelper.Debug(MethodBase.GetCurrentMethod().DeclaringType, OAuth_Token_Url + "?" + ToLogJson(parameters) + ",response=" + ToLogResponse(response));
                    accessTokenInfo = JsonNetHelper.ToObject<AccessToken>(response);
                    // A response that parses but has no access_token is not cached. The stale
                    // entry stays, so the next call tries the same refresh again, and this call
                    // returns that empty access_token.
                    if (accessTokenInfo != null && !string.IsNullOrWhiteSpace(accessTokenInfo.access_token))
                    {
                        // Overwrites the entry under the same key, with a lifetime taken from the
                        // new expires_in.
                        _cache.WriteCache(accessTokenInfo, m_cacheKey + code, DateTime.Now.AddMinutes(accessTokenInfo.expires_in));
                    }
                }
            }

            // Non-null here means either the cached token was still in date or the refresh
            // response parsed. Null only follows a cache miss or a refresh response that yielded
            // no object.
            if (accessTokenInfo != null)
            {
                return accessTokenInfo.access_token;
            }
            //不正常的刷新清空缓存
            _cache.RemoveCache(m_cacheKey + code);
            return "";
        }

        /// <summary>
        /// On a cache miss this overload posts grant_type authorization_code with the code and
        /// redirect_uri; on a hit it uses the same expiry check and refresh as the three-argument
        /// overload. Unlike that overload, it throws when no token object is obtained, and it never
        /// removes the cache entry.
        /// </summary>
        public static string GetAccessToken(string appId, string secret, string code, string redirect_uri)
        {
            AccessToken accessTokenInfo = _cache.GetCache<AccessToken>(m_cacheKey + code);
            if (accessTokenInfo == null)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters["grant_type"] = "authorization_code";
                parameters["client_id"] = appId;
                parameters["client_secret"] = secret;
                parameters["code"] = code;
                parameters["redirect_uri"] = redirect_uri;
                string response = WebUtil.PostHttpResponseStr(OAuth_Token_Url, parameters);
                Log4NetHelper.Debug(MethodBase.GetCurrentMethod().DeclaringType, OAuth_Token_Url + "?" + ToLogJson(parameters) + ",response=" + ToLogResponse(response));
                accessTokenInfo = JsonNetHelper.ToObject<AccessToken>(response);
                // Only a response with an access_token is cached; otherwise the empty token is
                // returned and the next call exchanges the code again.
                if (accessTokenInfo != null && !string.IsNullOrWhiteSpace(accessTokenInfo.access_token))
                {
                    _cache.WriteCache(accessTokenInfo, m_cacheKey + code, DateTime.Now.AddMinutes(accessTokenInfo.expires_in));
                }
            }
            else
            {
                int second = (int)(DateTime.Now - accessTokenInfo.create_time).TotalSeconds;
                //访问token过期或为空，则刷新token
                if (second > accessTokenInfo.expires_in || string.IsNullOrEmpty(accessTokenInfo.access_token))
                {
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters["grant_type"] = "refresh_token";
                    parameters["client_id"] = appId;
                    parameters["client_secret"] = secret;
                    parameters["refresh_token"] = accessTokenInfo.refresh_token;

                    string response = WebUtil.PostHttpResponseStr(OAuth_Token_Url, parameters);
                    Log4NetHelper.Debug(MethodBase.GetCurrentMethod().DeclaringType, OAuth_Token_Url + "?" + ToLogJson(parameters) + ",response=" + ToLogResponse(response));
                    accessTokenInfo = JsonNetHelper.ToObject<AccessToken>(response);
                    if (accessTokenInfo != null && !string.IsNullOrWhiteSpace(accessTokenInfo.access_token))
                    {
                        _cache.WriteCache(accessTokenInfo, m_cacheKey + code, DateTime.Now.AddMinutes(accessTokenInfo.expires_in));
                    }
                }
            }

            if (accessTokenInfo != null)
            {
                return accessTokenInfo.access_token;
            }
            // Reached only when the response yielded no AccessToken object. An error response that
            // does parse returns its empty access_token instead of throwing.
            throw new Exception("获取abc access_token失败");
        }

        /// <summary>
        /// Works on a copy, so the caller's dictionary keeps the real values. Keys that are absent
        /// stay absent instead of being added as masked entries.
        /// </summary>
        private static string ToLogJson(Dictionary<string, object> parameters)
        {
            Dictionary<string, object> masked = new Dictionary<string, object>(parameters);
            if (masked.ContainsKey("client_secret"))
            {
                masked["client_secret"] = "***";
            }
            if (masked.ContainsKey("refresh_token"))
            {
                masked["refresh_token"] = "***";
            }
            return JsonNetHelper.ToJson(masked);
        }

        /// <summary>
        /// Parses the token response and masks the access token and refresh token before logging.
        /// </summary>
        private static string ToLogResponse(string response)
        {
            // If the body yields no dictionary, the log gets an empty string instead of the raw
            // response.
            Dictionary<string, object> fields = JsonNetHelper.ToObject<Dictionary<string, object>>(response);
            if (fields == null)
            {
                return string.Empty;
            }
            if (fields.ContainsKey("access_token"))
            {
                fields["access_token"] = "***";
            }
            // Passing through ToLogJson also masks refresh_token and any client_secret in the
            // response.
            return ToLogJson(fields);
        }


        /// <summary>
        /// Holds the token response; the property names match the wire field names, so they bind
        /// without mapping.
        /// </summary>
        private class AccessToken
        {
            public AccessToken()
            {
                // When the deserializer builds the object through this constructor, create_time is
                // the moment of parsing unless the response sets it. That moment starts the expiry
                // window checked in GetAccessToken.
                this.create_time = DateTime.Now;
                this.access_token = string.Empty;
                this.token_type = string.Empty;
                this.refresh_token = string.Empty;
                this.scope = string.Empty;
                // A zero expires_in means the cache entry expires at once, and any elapsed second
                // triggers a refresh.
                this.expires_in = 0;
                this.errcode = 0;
                this.errmsg = "";
            }

            public string access_token { get; set; }

            public string token_type { get; set; }

            public string refresh_token { get; set; }

            public string scope { get; set; }

            /// <summary>
            /// Lifetime reported by the server, compared against the elapsed seconds since
            /// create_time.
            /// </summary>
            public int expires_in { get; set; }

            public DateTime create_time { get; set; }

            /// <summary>
            /// errcode and errmsg are kept but never checked here; success is judged only by a
            /// non-empty access_token.
            /// </summary>
            public int errcode { get; set; }

            public string errmsg { get; set; }
        }
    }
}
