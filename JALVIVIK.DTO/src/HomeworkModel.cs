namespace JALVIVIK.DTO {
    /// <summary>
    /// 老师布置的作业表实体类
    /// </summary>
    public class HomeworkModel {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 作业内容
        /// </summary>
        public string HomeworkContent { get; set; }
        /// <summary>
        /// 作业日期
        /// </summary>
        public string HomeworkDate { get; set; }
        /// <summary>
        /// 图片一
        /// </summary>
        public string HomeworkPicFirst { get; set; }
        /// <summary>
        /// 图片二
        /// </summary>
        public string HomeworkPicSecond { get; set; }
        /// <summary>
        /// 图片三
        /// </summary>
        public string HomeworkPicThird { get; set; }
        /// <summary>
        /// 图片四
        /// </summary>
        public string HomeworkPicFourth { get; set; }
        /// <summary>
        /// 图片五
        /// </summary>
        public string HomeworkPicFifth { get; set; }
        /// <summary>
        /// 消费卡号
        /// </summary>
        public string MemberCardNo { get; set; }
        /// <summary>
        /// 班级编号
        /// </summary>
        public string MemberNo { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string CreateDate { get; set; }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string MemberID { get; set; }
        /// <summary>
        /// 班级名称
        /// </summary>
        public string MemberName { get; set; }
    }
}
