// Stands in for the auth check of the device and payment API server: the headers that
// RequestAllInOne.GetAuthkey makes, timestamp (Unix seconds) and authkey = MD5(timestamp + system key).
using JALVIVIK.Common;
using System;

namespace ApiServer
{
    public static class Auth
    {
        /// <summary>
        /// Largest difference, in seconds, allowed between the request's timestamp and this clock.
        /// </summary>
        private const long MaxSkewSeconds = 300;

        public static string KeyOf(ApiRequest request)
        {
            return request.Headers["authkey"];
        }

        /// <summary>
        /// Null when the headers are valid, otherwise the reason they are refused.
        /// </summary>
        public static string Check(ApiRequest request)
        {
            string timestamp = request.Headers["timestamp"];
            string authkey = KeyOf(request);
            if (string.IsNullOrEmpty(timestamp) || string.IsNullOrEmpty(authkey))
                return "缺少认证信息";
            if (!long.TryParse(timestamp, out long seconds))
                return "时间戳无效";
            long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            if (Math.Abs(now - seconds) > MaxSkewSeconds)
                return "认证已过期";
            if (!string.Equals(authkey, MD5Signature.MakeMd5(timestamp + SysHelper.GetKey()), StringComparison.OrdinalIgnoreCase))
                return "认证失败";
            return null;
        }
    }
}
