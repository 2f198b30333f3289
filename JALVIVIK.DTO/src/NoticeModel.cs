namespace JALVIVIK.DTO {
    /// <summary>
    /// 校园公告表实体类
    /// </summary>
    public class NoticeModel {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 通知内容
        /// </summary>
        public string NoticeContent { get; set; }
        /// <summary>
        /// 图片一
        /// </summary>
        public string NoticePicFirst { get; set; }
        /// <summary>
        /// 图片二
        /// </summary>
        public string NoticePicSecond { get; set; }
        /// <summary>
        /// 图片三
        /// </summary>
        public string NoticePicThird { get; set; }
        /// <summary>
        /// 图片四
        /// </summary>
        public string NoticePicFourth { get; set; }
        /// <summary>
        /// 图片五
        /// </summary>
        public string NoticePicFifth { get; set; }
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
    }
}
