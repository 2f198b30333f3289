/*
 * Manages the per-user OAuth web tokens of WeChat's sns API, stored in memory under each user's
 * openid. GetAccessTokenAndOpenId exchanges an authorization code for a token and openid and
 * stores the reply, so it must run before GetAccessToken can find anything. GetAccessToken first
 * asks the /sns/auth endpoint whether the stored token is still valid, and if not, tries the
 * stored refresh token. CheckAccessToken does that validity call on its own.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    public sealed class WxAccessTokenPage
    {
        private class AccessToken
        {
            public AccessToken()
            {
                create_time = DateTime.Now;
                access_token = String.Empty;
                expires_in = 0;
                errcode = 0;
                errmsg = "";
            }

            public String access_token { get; set; }
            public Int32 expires_in { get; set; }
            public string refresh_token { get; set; }
            public string openid { get; set; }
            public string scope { get; set; }

            public DateTime create_time { get; set; }

            public Int32 errcode
            {
                get;
                set;
            }
            public String errmsg
            {
                get;
                set;
            }
        }

        private static readonly object lock_Object = new object();
        private static readonly ICache _cache = JALVIVIK.Common.Cache.Instance;
        private const String m_cacheKey = "WxAccessTokenPage_";
        /// <summary>
        /// The per-openid token store lives only in process memory, not in the shared cache, and is
        /// lost on restart. A ConcurrentDictionary, as concurrent requests read and write it.
        /// </summary>
        private static ConcurrentDictionary<string, AccessToken> m_Dic = new ConcurrentDictionary<string, AccessToken>();
        /// <summary>
        /// Returns "" when the openid has never been stored, when the token is invalid and appid is
        /// blank, when the entry is 30 or more days old, or when the refresh reply holds no token.
        /// </summary>
        public static String GetAccessToken(String openid, String appid)
        {
            if (m_Dic.ContainsKey(openid))
            {
                if (CheckAccessToken(m_Dic[openid].access_token, openid))
                {
                    return m_Dic[openid].access_token;
                }
                //刷新token
                if (!String.IsNullOrWhiteSpace(appid))
                {
                    // Despite its name, this value holds whole days (TotalDays), so an entry
                    // created 29.9 days ago gives 29 and is still refreshed, while one from 30
                    // days ago is not.
                    Int32 seconds = (Int32)(DateTime.Now - m_Dic[openid].create_time).TotalDays;
                    //小于30天
                    if (seconds < 30)
                    {
                        var json = RequestAllInOne.Execute(String.Format(
                        SysHelper.GetAppSettingsValue("WxApiUrl", "https://api.weixin.qq.com") + "/sns/oauth2/refresh_token?appid={0}&grant_type=refresh_token&refresh_token={1}", appid, m_Dic[openid].refresh_token), "get", "");
                        var accessToken = JsonNetHelper.ToObject<AccessToken>(json);
                        if (accessToken != null && !String.IsNullOrWhiteSpace(accessToken.access_token))
                        {
                            // Only the token fields are updated in place; create_time is left
                            // unchanged, so the 30-day limit keeps counting from the original code
                            // exchange.
                            m_Dic[openid].access_token = accessToken.access_token;
                            m_Dic[openid].refresh_token = accessToken.refresh_token;
                            m_Dic[openid].openid = accessToken.openid;
                            return m_Dic[openid].access_token;
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Calls the authorization_code endpoint with the given code; a reply with a non-blank
        /// access_token is stored under its openid for later GetAccessToken calls.
        /// </summary>
        public static Tuple<String, String> GetAccessTokenAndOpenId(String appId, String secret, String code)
        {
            //请求远程token
            var json = RequestAllInOne.Execute(String.Format(
                       SysHelper.GetAppSettingsValue("WxApiUrl", "https://api.weixin.qq.com") + "/sns/oauth2/access_token?appid={0}&secret={1}&code={2}&grant_type=authorization_code",
                       appId, secret, code), "get", "");
            var accessToken = JsonNetHelper.ToObject<AccessToken>(json);
            //缓存起来，key openid

            if (accessToken != null && !String.IsNullOrWhiteSpace(accessToken.access_token))
            {
                // The indexer assignment that follows overwrites whatever TryAdd stored, so the
                // net effect is that the entry for this openid always becomes the newest reply.
                if (!m_Dic.ContainsKey(accessToken.openid))
                {
                    m_Dic.TryAdd(accessToken.openid, accessToken);
                }
                m_Dic[accessToken.openid] = accessToken;
            }

            // A reply that parsed but failed is still returned, with whatever token and openid it
            // held; only a null deserialization gives ("", "").
            if (accessToken != null)
            {
                return new Tuple<string, string>(accessToken.access_token, accessToken.openid);
            }
            return new Tuple<string, string>("", "");
        }
        /// <summary>
        /// Returns true only when the sns/auth reply has errcode 0. Any exception, from the request
        /// or from reading errcode on a null result, gives false, so network failure and an expired
        /// token look the same to callers.
        /// </summary>
        public static Boolean CheckAccessToken(String access_token, String openid)
        {
            try
            {
                var json = RequestAllInOne.Execute(String.Format(
                       SysHelper.GetAppSettingsValue("WxApiUrl", "https://api.weixin.qq.com") + "/sns/auth?access_token={0}&openid={1}", access_token, openid), "get", "");
                var accessToken = JsonNetHelper.ToObject<AccessToken>(json);

                return accessToken.errcode == 0 ? true : false;
            }
            catch (Exception)
            {
                return false;

            }
        }
    }
}
