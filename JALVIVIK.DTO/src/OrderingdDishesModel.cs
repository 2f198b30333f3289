using System;

namespace JALVIVIK.DTO {
    /// <summary>
    /// 按餐次订餐表实体类
    /// </summary>

    public class OrderingdDishesModel {
        /// <summary>
        /// 主键
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 餐次额度
        /// </summary>
        public decimal OrderingMealAmount { get; set; }
        /// <summary>
        ///订餐编号
        /// </summary>
        public string OrderingMealNo { get; set; }
        /// <summary>
        /// 用餐类型
        /// </summary>
        public int MealType { get; set; }
        /// <summary>
        /// 订餐名称
        /// </summary>
        public string OrderingMealName { get; set; }
        /// <summary>
        /// 营养值
        /// </summary>
        public string NutritiveValue { get; set; }
        /// <summary>
        /// 星级
        /// </summary>
        public int StarClass { get; set; }
        /// <summary>
        /// 累计订购量
        /// </summary>
        public int SalesCount { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string OrderingMealDetailed { get; set; }
        /// <summary>
        /// 预留字段1
        /// </summary>
        public string ReservedFieldsFri { get; set; }
        /// <summary>
        /// 预留字段2
        /// </summary>
        public string ReservedFieldsSec { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
    
}
