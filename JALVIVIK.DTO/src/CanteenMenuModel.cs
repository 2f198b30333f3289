namespace JALVIVIK.DTO {
    /// <summary>
    /// 校园食堂菜谱表实体类
    /// </summary>
    public class CanteenMenuModel {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 校园食堂菜谱内容
        /// </summary>
        public string CanteenMenuContent { get; set; }
        /// <summary>
        /// 校园食堂菜谱日期
        /// </summary>
        public string CanteenMenuDate { get; set; }
        /// <summary>
        /// 图片一
        /// </summary>
        public string CanteenMenuPicFirst { get; set; }
        /// <summary>
        /// 图片二
        /// </summary>
        public string CanteenMenuPicSecond { get; set; }
        /// <summary>
        /// 图片三
        /// </summary>
        public string CanteenMenuPicThird { get; set; }
        /// <summary>
        /// 图片四
        /// </summary>
        public string CanteenMenuPicFourth { get; set; }
        /// <summary>
        /// 图片五
        /// </summary>
        public string CanteenMenuPicFifth { get; set; }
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
