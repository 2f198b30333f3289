/*
 * Represents one row of the OrderingMealsSet_Info table as a serializable entity. It describes
 * four meal periods, each with a fee, a name, an ordering window, a pickup window, two count
 * fields and a no-return minute value, plus weekday and meal flags, charging settings and audit
 * columns. Properties marked TableColumn are the table's columns. OperatorName carries only
 * DataMember and matches the alias "AdminName as OperatorName" in ModifyBy's ForeignKey attribute
 * on Admin_Info. ToList hands a DataTable to ModelConverter, which does all of the row-to-property
 * mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// OrderingMealsSet_Info
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("OrderingMealsSet_Info")]
    public class OrderingMealsSet_Info : AbsModel
    {
        /// <summary>
        /// 第一时段订餐费
        /// </summary>
        [DataMember, TableColumn]
        public decimal? OrderingFeeFri { get; set; }

        /// <summary>
        /// 第二时段订餐费
        /// </summary>
        [DataMember, TableColumn]
        public decimal? OrderingSecond { get; set; }

        /// <summary>
        /// The per-period fees are nullable decimals, so an unset fee stays null rather than
        /// becoming zero.
        /// </summary>
        [DataMember, TableColumn]
        public decimal? OrderingFeeThird { get; set; }

        [DataMember, TableColumn]
        public decimal? OrderingFeeFourth { get; set; }

        /// <summary>
        /// The first period uses the suffix First in some groups (PeriodName, OrderCounts) and Fri
        /// in others (OrderingFee, StartTime, EndTime, OrderMealsCount, TakeMeal times), so search
        /// for both when changing that period.
        /// </summary>
        [DataMember, TableColumn]
        public string PeriodNameFirst { get; set; }

        [DataMember, TableColumn]
        public string PeriodNameFourth { get; set; }

        [DataMember, TableColumn]
        public string PeriodNameSecond { get; set; }

        [DataMember, TableColumn]
        public string PeriodNameThird { get; set; }

        /// <summary>
        /// Ordering window bounds are stored as plain strings, not DateTime, so this class neither
        /// parses them nor checks their format or that start comes before end.
        /// </summary>
        [DataMember, TableColumn]
        public string EndTimeFourth { get; set; }

        [DataMember, TableColumn]
        public string EndTimeFri { get; set; }

        [DataMember, TableColumn]
        public string EndTimeSecond { get; set; }

        [DataMember, TableColumn]
        public string EndTimeThird { get; set; }

        /// <summary>
        /// The flag fields are nullable ints, and this class gives them no meaning; only IsEnabled
        /// documents its coding (0 disabled, 1 enabled).
        /// </summary>
        [DataMember, TableColumn]
        public int? IsBreakfast { get; set; }

        [DataMember, TableColumn]
        public int? IsDinner { get; set; }

        [DataMember, TableColumn]
        public int? IsLunch { get; set; }

        [DataMember, TableColumn]
        public int? IsMidnightSnack { get; set; }

        [DataMember, TableColumn]
        public int? IsOutTime { get; set; }

        [DataMember, TableColumn]
        public int? IsSaturday { get; set; }

        [DataMember, TableColumn]
        public int? IsSunday { get; set; }

        [DataMember, TableColumn]
        public int? OrderMealDays { get; set; }

        [DataMember, TableColumn]
        public string StartTimeFourth { get; set; }

        [DataMember, TableColumn]
        public string StartTimeFri { get; set; }

        [DataMember, TableColumn]
        public string StartTimeSecond { get; set; }

        [DataMember, TableColumn]
        public string StartTimeThird { get; set; }

        /// <summary>
        /// 扣费类型
        /// </summary>
        [DataMember, TableColumn]
        public int? ChargingType { get; set; }

        /// <summary>
        /// 优先扣费
        /// </summary>
        [DataMember, TableColumn]
        public int? DeductionPriority { get; set; }

        [DataMember, TableColumn]
        public int? IsBindingMenu { get; set; }

        /// <summary>
        /// These per-period counts are decimal, while the OrderCounts group further down is int;
        /// the two groups are separate columns.
        /// </summary>
        [DataMember, TableColumn]
        public decimal? OrderMealsCountFourth { get; set; }

        [DataMember, TableColumn]
        public decimal? OrderMealsCountFri { get; set; }

        [DataMember, TableColumn]
        public decimal? OrderMealsCountSecond { get; set; }

        [DataMember, TableColumn]
        public decimal? OrderMealsCountThird { get; set; }

        /// <summary>
        /// The per-period minute values are nullable ints with no range enforced here, so null or
        /// negative values pass through unchanged.
        /// </summary>
        [DataMember, TableColumn]
        public int? NotAllowedReturnMealMinuteFourth { get; set; }

        [DataMember, TableColumn]
        public int? NotAllowedReturnMealMinuteFri { get; set; }

        [DataMember, TableColumn]
        public int? NotAllowedReturnMealMinuteSecond { get; set; }

        [DataMember, TableColumn]
        public int? NotAllowedReturnMealMinuteThird { get; set; }

        /// <summary>
        /// Pickup window bounds are also strings and are kept apart from the StartTime/EndTime
        /// ordering window fields.
        /// </summary>
        [DataMember, TableColumn]
        public string TakeMealEndTimeFourth { get; set; }

        [DataMember, TableColumn]
        public string TakeMealEndTimeFri { get; set; }

        [DataMember, TableColumn]
        public string TakeMealEndTimeSecond { get; set; }

        [DataMember, TableColumn]
        public string TakeMealEndTimeThird { get; set; }

        [DataMember, TableColumn]
        public string TakeMealStartTimeFourth { get; set; }

        [DataMember, TableColumn]
        public string TakeMealStartTimeFri { get; set; }

        [DataMember, TableColumn]
        public string TakeMealStartTimeSecond { get; set; }

        [DataMember, TableColumn]
        public string TakeMealStartTimeThird { get; set; }

        [DataMember, TableColumn]
        public int? OrderCountsFirst { get; set; }

        [DataMember, TableColumn]
        public int? OrderCountsFourth { get; set; }

        [DataMember, TableColumn]
        public int? OrderCountsSecond { get; set; }

        [DataMember, TableColumn]
        public int? OrderCountsThird { get; set; }

        [DataMember, TableColumn]
        public int? Returndays { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember, TableColumn]
        public string CreateBy { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>
        [DataMember, TableColumn]
        public string MerchantID { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Admin_Info", "AdminName as OperatorName", "ID", "", "op")]
        public string ModifyBy { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// 状态：0禁用 1启用
        /// </summary>
        [DataMember, TableColumn]
        public int? IsEnabled { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember, TableColumn]
        public string Remarks { get; set; }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        [DataMember]
        public string OperatorName { get; set; }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<OrderingMealsSet_Info> ToList(DataTable dt)
        {
            // Adds no logic of its own; how empty tables, null tables and DBNull cells are handled
            // is left entirely to ModelConverter.
            return ModelConverter.ToList<OrderingMealsSet_Info>(dt);
        }
    }
}
