using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 周订餐菜品明细
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("WeeklyFoodDetails_Info")]
    public class WeeklyFoodDetails_Info : AbsModel
    {
        [DataMember, TableColumn]
        public string WeeklyFoodID { get; set; }

        /// <summary>
        /// 菜谱日期
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? FoodDate { get; set; }

        /// <summary>
        /// 星期
        /// </summary>
        [DataMember, TableColumn]
        public int? WeekNo { get; set; }

        /// <summary>
        /// 订餐餐别
        /// </summary>
        [DataMember, TableColumn]
        public int? MealType { get; set; }

        /// <summary>
        /// 菜品种类
        /// </summary>
        [DataMember, TableColumn]
        public int? FoodType { get; set; }

        /// <summary>
        /// 菜品名称
        /// </summary>
        [DataMember, TableColumn]
        public string FoodName { get; set; }

        /// <summary>
        /// 菜品内容
        /// </summary>
        [DataMember, TableColumn]
        public string DishContent { get; set; }

        /// <summary>
        /// 消费现金
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Amount { get; set; }

        [DataMember, TableColumn]
        public decimal? AllowedOrdersCount { get; set; }

        /// <summary>
        /// 允许订餐一份
        /// </summary>
        [DataMember, TableColumn]
        public int? IsOneCopies { get; set; }

        /// <summary>
        /// 允许订餐半份
        /// </summary>
        [DataMember, TableColumn]
        public int? IsHalfCopies { get; set; }

        /// <summary>
        /// 允许订餐二份
        /// </summary>
        [DataMember, TableColumn]
        public int? IsTwoCopies { get; set; }

        /// <summary>
        /// 允许订餐三份
        /// </summary>
        [DataMember, TableColumn]
        public int? IsThreeCopies { get; set; }

        /// <summary>
        /// 允许订餐四份
        /// </summary>
        [DataMember, TableColumn]
        public int? IsFourCopies { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Admin_Info", "AdminName as OperatorName", "ID", "", "op")]
        public string ModifyBy { get; set; }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        [DataMember]
        public string OperatorName { get; set; }

        /// <summary>
        /// 状态：0禁用 1启用
        /// </summary>
        [DataMember, TableColumn]
        public int? IsEnabled { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? ModifyDate { get; set; }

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
        /// 备注
        /// </summary>
        [DataMember, TableColumn]
        public string Remarks { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>
        [DataMember, TableColumn]
        public string MerchantID { get; set; }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<WeeklyFoodDetails_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<WeeklyFoodDetails_Info>(dt);
        }
    }
}
