/*
 * Fetches and caches the WeChat application access token, keyed per appId. On a cache miss, or
 * when the cached token's lifetime has passed, it calls the client_credential token endpoint and
 * caches a successful reply until now plus expires_in. The base address comes from the WxApiUrl
 * app setting, with the public API host as the default. A reply without an access_token is
 * returned but not cached, so the next call asks again.
 */
using System;
using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    public sealed class WxAccessToken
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

        private static ICache _cache = JALVIVIK.Common.Cache.Instance;
        private const String m_cacheKey = "WxAccessToken_";
        public static String GetAccessToken(String appId, String secret)
        {
            // The cache key is "WxAccessToken_" followed by the appId, so each application has its
            // own token entry.
            AccessToken accessToken = _cache.GetCache<AccessToken>(m_cacheKey + appId);

            if (accessToken == null)
            {
                //请求远程token并缓存
                var json = RequestAllInOne.Execute(String.Format(
                           SysHelper.GetAppSettingsValue("WxApiUrl", "https://api.weixin.qq.com") + "/cgi-bin/token?grant_type=client_credential&appid={0}&secret={1}", appId, secret), "get", "");
                accessToken = JsonNetHelper.ToObject<AccessToken>(json);
                if (accessToken != null && !String.IsNullOrWhiteSpace(accessToken.access_token))
                {
                    // Only replies with a non-blank access_token are cached, and they expire from
                    // the cache after expires_in seconds from now.
                    _cache.WriteCache(accessToken, m_cacheKey + appId, DateTime.Now.AddSeconds(accessToken.expires_in));
                }
            }
            else
            {
                //检查token准确性
                Int32 seconds = (Int32)(DateTime.Now - accessToken.create_time).TotalSeconds;
                // Even a cached token is checked against its own lifetime: with expires_in 7200
                // and create_time 10:00:00, a call at 12:00:01 gives 7201 seconds, which is more
                // than 7200, so a new token is requested.
                if (seconds > accessToken.expires_in || string.IsNullOrEmpty(accessToken.access_token))
                {
                    //请求远程token并刷新缓存
                    var json = RequestAllInOne.Execute(String.Format(
                          SysHelper.GetAppSettingsValue("WxApiUrl", "https://api.weixin.qq.com") + "/cgi-bin/token?grant_type=client_credential&appid={0}&secret={1}", appId, secret), "get", "");
                    accessToken = JsonNetHelper.ToObject<AccessToken>(json);
                    if (accessToken != null && !String.IsNullOrWhiteSpace(accessToken.access_token))
                    {
                        _cache.WriteCache(accessToken, m_cacheKey + appId, DateTime.Now.AddSeconds(accessToken.expires_in));
                    }
                }
            }
            // A reply that failed to deserialize gives "", while a reply that parsed but held no
            // token gives its access_token value as it stands.
            if (accessToken != null)
            {
                return accessToken.access_token;
            }
            return "";
        }
    }
}
