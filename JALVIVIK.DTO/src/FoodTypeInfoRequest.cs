namespace JALVIVIK.DTO
{
    /// <summary>
    /// Identifies a dish category within a merchant by its number and name.
    /// </summary>
    public class FoodTypeInfoRequest
    {
        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantID { get; set; }
        /// <summary>
        /// 菜品类别编号
        /// </summary>
        public string FoodTypeNo { get; set; }
        /// <summary>
        /// 菜品类别名称
        /// </summary>
        public string FoodTypeName { get; set; }
    }
}
