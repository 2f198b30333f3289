namespace JALVIVIK.DTO {
    /// <summary>
    /// 接口调用参数签名实体类
    /// </summary>
    public class SignatureModel {
        /// <summary>
        /// 操作名称（指定操作的方法名称，如"wifipassword"）
        /// </summary>
        public string MethodName { get; set; }
        /// <summary>
        /// 版本号（目前版本为1.0,选填）
        /// </summary>
        public string VerNo { get; set; }
        /// <summary>
        /// 请求时间（格式：yyyy-MM-dd HH:mm:ss）
        /// </summary>
        public string RequestTime { get; set; }
    }
}
