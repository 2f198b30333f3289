namespace JALVIVIK.DTO {
    /// <summary>
    /// 批量还原订餐请求参数实体类
    /// </summary>
    public class CancelGroupOrderingRequest {
        /// <summary>
        /// 商户ID  必传
        /// </summary>
        public string MerchantID { get; set; }

        /// <summary>
        /// 用餐类型，1-早餐；2-午餐；3-晚餐；4-夜宵 必传
        /// </summary>
        public int MealType { get; set; }

        /// <summary>
        /// 用餐日期 必传
        /// </summary>
        public string MealDate { get; set; }
        /// <summary>
        /// 还原订单  必传
        /// </summary>
        public CancelOrderingMemberIDListMode[] Models { get; set; }
    }

    /// <summary>
    /// One entry per member whose order is restored; CopiesNo is decimal so half portions can be
    /// given.
    /// </summary>
    public class CancelOrderingMemberIDListMode {
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 份数
        /// </summary>
        public decimal CopiesNo { get; set; }
    }
}
