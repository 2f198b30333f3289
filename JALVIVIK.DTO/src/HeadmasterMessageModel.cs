namespace JALVIVIK.DTO {
    /// <summary>
    /// 校园留言表实体类
    /// </summary>
    public class HeadmasterMessageModel {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 校长留言内容
        /// </summary>
        public string MessageContent { get; set; }
        /// <summary>
        /// 图片一
        /// </summary>
        public string MessagePicFirst { get; set; }
        /// <summary>
        /// 图片二
        /// </summary>
        public string MessagePicSecond { get; set; }
        /// <summary>
        /// 图片三
        /// </summary>
        public string MessagePicThird { get; set; }
        /// <summary>
        /// 图片四
        /// </summary>
        public string MessagePicFourth { get; set; }
        /// <summary>
        /// 图片五
        /// </summary>
        public string MessagePicFifth { get; set; }
        /// <summary>
        /// 消费卡号
        /// </summary>
        public string MemberCardNo { get; set; }
        /// <summary>
        /// 班级名称
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 班级编号
        /// </summary>
        public string MemberNo { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string CreateDate { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string MemberID { get; set; }

    }
}
