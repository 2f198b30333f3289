namespace JALVIVIK.DTO
{
    /// <summary>
    /// 本周排餐表实体类
    /// </summary>
    public class WeeklyFoodInfoModel
    {
        /// <summary>
        /// 菜单日期
        /// </summary>
        public string FoodDate { get; set; }

        /// <summary>
        /// 周次
        /// </summary>
        public int WeekNo { get; set; }

        /// <summary>
        /// 套餐1
        /// </summary>
        public string FoodPackage1 { get; set; }

        /// <summary>
        /// 套餐1价格
        /// </summary>
        public decimal PackagePrice1 { get; set; }

        /// <summary>
        /// 套餐2
        /// </summary>
        public string FoodPackage2 { get; set; }

        /// <summary>
        /// 套餐2价格
        /// </summary>
        public decimal PackagePrice2 { get; set; }

        /// <summary>
        /// 套餐3
        /// </summary>
        public string FoodPackage3 { get; set; }

        /// <summary>
        /// 套餐3价格
        /// </summary>
        public decimal PackagePrice3 { get; set; }

        /// <summary>
        /// 套餐4
        /// </summary>
        public string FoodPackage4 { get; set; }

        /// <summary>
        /// 套餐4价格
        /// </summary>
        public decimal PackagePrice4 { get; set; }

        /// <summary>
        /// 套餐5
        /// </summary>
        public string FoodPackage5 { get; set; }

        /// <summary>
        /// 套餐5价格
        /// </summary>
        public decimal PackagePrice5 { get; set; }

        /// <summary>
        /// 套餐6
        /// </summary>
        public string FoodPackage6 { get; set; }

        /// <summary>
        /// 套餐6价格
        /// </summary>
        public decimal PackagePrice6 { get; set; }

        /// <summary>
        /// 用餐类型，1-早餐；2-午餐；3-晚餐；4-夜宵
        /// </summary>
        public int MealType { get; set; }

        /// <summary>
        /// 菜名
        /// </summary>
        public string FoodName { get; set; }

        /// <summary>
        /// 菜品类型
        /// </summary>
        public int FoodType { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 菜品内容（自定义每期菜单）
        /// </summary>
        public string DishContent { get; set; }

        /// <summary>
        /// 限定预订的数量
        /// </summary>
        public decimal AllowedOrdersCount { get; set; }

        /// <summary>
        /// 是否支持半份，0-关闭；1-开启
        /// </summary>
        public int isHalfCopies { get; set; }

        /// <summary>
        /// 是否支持一份，0-关闭；1-开启
        /// </summary>
        public int isOneCopies { get; set; }

        /// <summary>
        /// 是否支持二分，0-关闭；1-开启
        /// </summary>
        public int isTwoCopies { get; set; }

        /// <summary>
        /// 是否支持三份，0-关闭；1-开启
        /// </summary>
        public int isThreeCopies { get; set; }

        /// <summary>
        /// 是否支持四份，0-关闭；1-开启
        /// </summary>
        public int isFourCopies { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
    }
}
