using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 团体订餐（按季度分表）
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("GroupOrdering_Info")]
    public class GroupOrdering_Info : AbsModel
    {
        [DataMember, TableColumn]
        public string MemberID { get; set; }

        /// <summary>
        /// 订餐类型
        /// </summary>
        [DataMember, TableColumn]
        public int? OrderingType { get; set; }

        /// <summary>
        /// 订餐餐别
        /// </summary>
        [DataMember, TableColumn]
        public int? MealType { get; set; }

        /// <summary>
        /// 订餐日期
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? MealDate { get; set; }

        /// <summary>
        /// 订餐时间
        /// </summary>
        [DataMember, TableColumn]
        public string MealTime { get; set; }

        /// <summary>
        /// 订餐状态
        /// </summary>
        [DataMember, TableColumn]
        public int? MealState { get; set; }

        /// <summary>
        /// 菜品份数
        /// </summary>
        [DataMember, TableColumn]
        public int? CopiesNo { get; set; }

        /// <summary>
        /// 取餐时间
        /// </summary>
        [DataMember, TableColumn]
        public int? TakeMeal { get; set; }

        /// <summary>
        /// 退餐时间
        /// </summary>
        [DataMember, TableColumn]
        public int? CancelMeal { get; set; }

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
        /// 商户ID
        /// </summary>
        [DataMember, TableColumn]
        public string MerchantID { get; set; }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        [DataMember]
        public string OperatorName { get; set; }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<GroupOrdering_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<GroupOrdering_Info>(dt);
        }
    }
}
