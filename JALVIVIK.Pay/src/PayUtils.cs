using System;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 支付公用方法：随机串、时间串、时间戳、签名类型名
    /// </summary>
    public static class PayUtils
    {
        /// <summary>
        /// 32 位随机串（GUID 去掉连字符）
        /// </summary>
        public static string GenerateNonceStr()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 当前时间按格式输出，如 yyyyMMddHHmmss
        /// </summary>
        public static string GenerateTimeStr(string format)
        {
            return DateTime.Now.ToString(format);
        }

        /// <summary>
        /// 当前 Unix 时间戳
        /// </summary>
        /// <param name="type">0：秒；其他：毫秒</param>
        public static string GenerateTimeStamp(int type = 0)
        {
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return type == 0 ? Convert.ToInt64(ts.TotalSeconds).ToString() : Convert.ToInt64(ts.TotalMilliseconds).ToString();
        }

        /// <summary>
        /// 签名类型在报文中的名称（HMACSHA256 为 HMAC-SHA256，其余同枚举名）
        /// </summary>
        public static string GetPaySignTypeName(PaySignType signType)
        {
            return signType == PaySignType.HMACSHA256 ? "HMAC-SHA256" : signType.ToString();
        }
    }
}
