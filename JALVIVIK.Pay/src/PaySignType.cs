namespace JALVIVIK.Pay
{
    /// <summary>
    /// 签名类型
    /// 指的是：对整个请求或响应报文签名（整体，不是重要字段）
    /// </summary>
    public enum PaySignType
    {
        /// <summary>
        /// MD5签名
        /// </summary>
        MD5,
        /// <summary>
        /// SHA1签名
        /// </summary>
        SHA1,
        /// <summary>
        /// HMACSHA256签名
        /// </summary>
        HMACSHA256,
        /// <summary>
        /// RSA签名
        /// </summary>
        RSA,
        /// <summary>
        /// RSA签名2
        /// </summary>
        RSA2,
        /// <summary>
        /// HMACMD5 签名
        /// </summary>
        HMACMD5
    }
}
