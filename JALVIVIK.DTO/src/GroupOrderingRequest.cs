namespace JALVIVIK.DTO
{
    /// <summary>
    /// Orders meals for several members at once. MealType follows 1 to 4 as listed, and MealDate
    /// uses the 2019-01-08 form.
    /// </summary>
    public class GroupOrderingRequest
    {
        /// <summary>
        /// 商户Id   1001
        /// </summary>
        public string MerchantID { get; set; }
        /// <summary>
        /// 订餐类型   1 =>早餐  2 =>午餐  3 =>晚餐  4=>小吃
        /// </summary>
        public int MealType { get; set; }
        /// <summary>
        /// 日期    2019-01-08
        /// </summary>
        public string MealDate { get; set; }
        /// <summary>
        /// 取餐时间段ID    4
        /// </summary>
        public string MealTime { get; set; }
        /// <summary>
        /// 选中的会员信息
        /// </summary>
        public MemberIDListMode[] Models { get; set; }
    }
    /// <summary>
    /// One member in a group order. CopiesNo is a decimal count of portions.
    /// </summary>
    public class MemberIDListMode
    {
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
