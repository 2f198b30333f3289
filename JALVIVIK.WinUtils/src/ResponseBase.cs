namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 响应模型
    /// </summary>
    public class ResponseBase
    {
        /// <summary>
        /// 状态码
        /// </summary>
        /// <value>The status.</value>
        public int Status { get; set; }

        /// <summary>
        /// 请求是否成功
        /// </summary>
        /// <value><c>true</c> if success; otherwise, <c>false</c>.</value>
        public bool Success { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }

        /// <summary>
        /// 请求时间，ms
        /// </summary>
        /// <value>The execute time.</value>
        public int ExecTime { get; set; }

        /// <summary>
        /// 请求ID
        /// </summary>
        /// <value>Authkey.</value>
        public string Authkey { get; set; }
    }

    /// <summary>
    /// 常规响应
    /// </summary>
    /// <seealso cref="ResponseBase" />
    public class CommonResponse : ResponseBase
    {
        /// <summary>
        /// 业务处理结果
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }
    }

    /// <summary>
    /// 获取 用户数据 响应
    /// </summary>
    /// <seealso cref="ResponseBase" />
    public class UserDataResponse : ResponseBase
    {
        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>The user identifier.</value>
        public string UserID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the privilege.
        /// </summary>
        /// <value>The privilege.</value>
        public string Privilege { get; set; }

        /// <summary>
        /// Gets or sets the enabled.
        /// </summary>
        /// <value>The enabled.</value>
        public string Enabled { get; set; }

        /// <summary>
        /// Gets or sets the start date time.
        /// </summary>
        /// <value>The start date time.</value>
        public string StartDateTime { get; set; }

        /// <summary>
        /// Gets or sets the end date time.
        /// </summary>
        /// <value>The end date time.</value>
        public string EndDateTime { get; set; }

        /// <summary>
        /// Gets or sets the PWD.
        /// </summary>
        /// <value>The PWD.</value>
        public string PWD { get; set; }

        /// <summary>
        /// Gets or sets the face enrolled.
        /// </summary>
        /// <value>The face enrolled.</value>
        public string FaceEnrolled { get; set; }

        /// <summary>
        /// Gets or sets the face data.
        /// </summary>
        /// <value>The face data.</value>
        public string FaceData { get; set; }

        /// <summary>
        /// Gets or sets the card.
        /// </summary>
        /// <value>The card.</value>
        public string Card { get; set; }

        /// <summary>
        /// 照片
        /// </summary>
        /// <value>The photo.</value>
        public string Photo { get; set; }
    }
}
