/*
 * Returns the WeChat JS-SDK ticket for an app id, caching it under a key built from that id. On a
 * cache miss, or when the cached ticket is empty or older than its expires_in, it requests a new
 * ticket from the configured WxApiUrl base with the given access token. A fetched ticket is cached
 * only when it is non-blank.
 */
using System;
using JALVIVIK.Common;
using System.Web;
using Newtonsoft.Json;

namespace JALVIVIK.Pay
{
    public sealed class WxJsApiTicket
    {
        const string m_cacheKey = "WxJsApiTicket_";
        /// <summary>
        /// One shared cache instance serves every call and every app id.
        /// </summary>
        private static ICache _cache = Cache.Instance;

        public static string GetJsApiTicket(string appId,string access_token)
        {
           var jsApiTicket = _cache.GetCache<JsApiTicket>(m_cacheKey + appId);

            if (jsApiTicket==null)
            {
                var url = string.Format(SysHelper.GetAppSettingsValue("WxApiUrl", "https://api.weixin.qq.com") + "/cgi-bin/ticket/getticket?access_token={0}&type={1}",
                    access_token, "jsapi");
                var result = RequestAllInOne.Execute(url, "get");

                jsApiTicket = JsonNetHelper.ToObject<JsApiTicket>(result);
               
                if (jsApiTicket != null && !string.IsNullOrWhiteSpace(jsApiTicket.ticket))
                {
                    // The cache entry expires expires_in seconds from now; for example, 7200 keeps
                    // it for two hours.
                    _cache.WriteCache(jsApiTicket, m_cacheKey + appId, DateTime.Now.AddSeconds(jsApiTicket.expires_in));

                }
            }
            else
            {
                // The ticket's age counts from create_time, which the constructor sets to the
                // moment of construction. For example, a ticket built 7300 seconds ago with
                // expires_in 7200 is fetched again.
                var timeSpan = (int)(DateTime.Now - jsApiTicket.create_time).TotalSeconds;
                if (timeSpan>jsApiTicket.expires_in ||string.IsNullOrEmpty(jsApiTicket.ticket))
                {
                    var url = string.Format(SysHelper.GetAppSettingsValue("WxApiUrl", "https://api.weixin.qq.com") + "/cgi-bin/ticket/getticket?access_token={0}&type={1}",
                        access_token, "jsapi");
                    var result = RequestAllInOne.Execute(url, "get");

                   jsApiTicket = JsonNetHelper.ToObject<JsApiTicket>(result);

                    if (jsApiTicket != null && !string.IsNullOrWhiteSpace(jsApiTicket.ticket))
                    {
                        _cache.WriteCache(jsApiTicket, m_cacheKey + appId, DateTime.Now.AddSeconds(jsApiTicket.expires_in));

                    }
                }
            }

            // A response that parsed but carried no ticket is not cached, and its ticket value is
            // still returned.
            if (jsApiTicket != null)
                return jsApiTicket.ticket;
            else
                return string.Empty;

           
        }


        /// <summary>
        /// This is the shape the getticket JSON response is read into. The defaults are an empty
        /// ticket, zero lifetime and the current time.
        /// </summary>
        private class JsApiTicket
        {
            public JsApiTicket()
            {
                create_time = DateTime.Now;
                ticket = string.Empty;
                expires_in = 0;
            }

            public string ticket { get; set; }

            public int expires_in { get; set; }

            public DateTime create_time { get; set; }
        }
         
    }
}
