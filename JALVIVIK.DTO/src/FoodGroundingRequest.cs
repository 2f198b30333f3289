namespace JALVIVIK.DTO
{
    /// <summary>
    /// Filter and paging input for querying dish listings (上架单). GroundingDate is a plain string in
    /// the 2019-07-05 form, so any date parsing or comparison happens wherever the request is
    /// consumed. StartIndex and EndIndex are ints and default to 0 when the caller omits them.
    /// Orderby is passed as free text.
    /// </summary>
    public class FoodGroundingRequest
    {
        /// <summary>
        /// 上架单ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 商户ID 1001
        /// </summary>
        public string MerchantID { get; set; }
        /// <summary>
        /// 上架日期  2019-07-05
        /// </summary>
        public string GroundingDate { get; set; }
        /// <summary>
        /// 开始索引
        /// </summary>
        public int StartIndex { get; set; }
        /// <summary>
        /// 结束索引
        /// </summary>
        public int EndIndex { get; set; }
        /// <summary>
        /// 食堂ID
        /// </summary>
        public string CanteenID { get; set; }
        /// <summary>
        /// 菜品类别ID
        /// </summary>
        public string FoodTypeID { get; set; }
        /// <summary>
        /// 菜品编号
        /// </summary>
        public string FoodNo { get; set; }
        /// <summary>
        /// 菜品名称   炒番茄
        /// </summary>
        public string FoodName { get; set; }
        /// <summary>
        /// 排序规则
        /// </summary>
        public string Orderby { get; set; }
    }
}
