using System;

namespace JALVIVIK.DTO
{
    /// <summary>
    /// 订准点餐详情表实体类
    /// </summary>

    public class OrderingItemDetailsModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 收费类型 
        /// </summary>
        public int ChargingType { get; set; }
        /// <summary>
        /// 扣款优先级(补贴扣款,充值扣款,赠送扣款)
        /// </summary>
        public int DeductionPriority { get; set; }

        /// <summary>
        /// 订餐开始时间
        /// </summary>
        public DateTime OrderingStartTime { get; set; }

        /// <summary>
        /// 订餐结束时间
        /// </summary>
        public DateTime OrderingEndTime { get; set; }

        /// <summary>
        /// 取餐开始时间
        /// </summary>
        public DateTime MealPickUpStartTime { get; set; }
        /// <summary>
        /// 取餐结束时间
        /// </summary>
        public DateTime MealPickUpEndTime { get; set; }

        /// <summary>
        /// 预留字段1
        /// </summary>
        public string ReservedFieldsFri { get; set; }
        /// <summary>
        /// 预留字段2
        /// </summary>
        public string ReservedFieldsSec { get; set; }
        /// <summary>
        /// 预留字段3
        /// </summary>
        public string ReservedFieldsThri { get; set; }
    }

}
