/*
 * Json.NET shapes for GTDreamLife token replies. AccessTokenResponse<T> is the code/msg/data
 * envelope, plus local CreateTime and ExpiresTime stamps that GTDreamLifeAccessToken uses to judge
 * freshness and as the cache write argument. AccessTokenModel is the data of a token grant.
 */
using System;
using JALVIVIK.Common;
using Newtonsoft.Json;

namespace JALVIVIK.Pay.GTDreamLife {
    public class AccessTokenResponse<T>
    {
        /// <summary>
        /// The stamps are set at construction, so a parsed reply that lacks these fields gets a
        /// CreateTime 15 s before parsing and an ExpiresTime 15 days after. A null create_time or
        /// expires_time in JSON is ignored and keeps these stamps.
        /// </summary>
        public AccessTokenResponse()
        {
            CreateTime = DateTime.Now.AddSeconds(-15);
            ExpiresTime = DateTime.Now.AddDays(15);
        }
        /// <summary>
        /// 返回码，
        /// code的值为0时才是成功
        /// </summary>
        [JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// 返回消息
        /// </summary>
        [JsonProperty("msg")]
        public string Msg { get; set; }

        /// <summary>
        /// Generic so that a token grant binds AccessTokenModel and a refresh reply binds a plain
        /// string.
        /// </summary>
        [JsonProperty("data")]
        public T Data { get; set; }

        /// <summary>
        /// 创建时间，系统处理，添加接口防止重复调用invalid ticket
        /// </summary>
        [JsonProperty("create_time",NullValueHandling = NullValueHandling.Ignore)]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 过期时间，系统处理，添加接口防止重复调用invalid ticket
        /// </summary>
        [JsonProperty("expires_time",NullValueHandling = NullValueHandling.Ignore)]
        public DateTime ExpiresTime { get; set; }

        /// <summary>
        /// 租户名称
        /// </summary>
        [JsonProperty("appName")]
        public string AppName { get; set; }

        /// <summary>
        /// 子商户ID
        /// </summary>
        [JsonProperty("id")]
        public string ID { get; set; }

        /// <summary>
        /// ip地址
        /// </summary>
        [JsonProperty("ip")]
        public string IP { get; set; }
    }

    /// <summary>
    /// Data of a token grant. Expires_in stays a string and is only converted to seconds when
    /// RefreshToken compares it with the elapsed time; ProjectId and CommunityId must be numeric in
    /// the JSON to bind as long.
    /// </summary>
    public class AccessTokenModel
    {
        /// <summary>
        /// accessToken
        /// </summary>
        [JsonProperty("accessToken")]
        public string AccessToken { get; set; }

        /// <summary>
        /// refreshToken
        /// </summary>
        [JsonProperty("refreshToken")]
        public string RefreshToken { get; set; }

        /// <summary>
        /// 用户openId
        /// </summary>
        [JsonProperty("openId")]
        public string OpenId { get; set; }
        
        /// <summary>
        /// 项目ID
        /// </summary>
        [JsonProperty("projectId")]
        public long ProjectId { get; set; }
        
        /// <summary>
        /// 小区外部编码
        /// </summary>
        [JsonProperty("communityId")]
        public long CommunityId { get; set; }
        
        /// <summary>
        /// 有效期，单位:秒，过期无效，需刷新AccessToken
        /// </summary>
        [JsonProperty("expires_in")]
        public string Expires_in { get; set; }
    }
}
