namespace JALVIVIK.DTO
{
    /// <summary>
    /// Group order result, holding one entry per member.
    /// </summary>
    public class GroupOrderingResponse : ResponseBase
    {
        /// <summary>
        /// 会员订餐信息
        /// </summary>
        public GroupOrderingModel[] Models { get; set; }
    }
    /// <summary>
    /// CopiesNo is decimal, matching the request. The MealState codes are not listed here.
    /// </summary>
    public class GroupOrderingModel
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
        /// 预定份数
        /// </summary>
        public decimal CopiesNo { get; set; }
        /// <summary>
        /// 消费状态
        /// </summary>
        public int MealState { get; set; }
    }
}
