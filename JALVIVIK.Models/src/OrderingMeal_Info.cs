using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 订餐套餐
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("OrderingMeal_Info")]
    public class OrderingMeal_Info : AbsModel
    {
        /// <summary>
        /// 套餐编号
        /// </summary>
        [DataMember, TableColumn]
        public int? OrderingMealNo { get; set; }

        /// <summary>
        /// 套餐名称
        /// </summary>
        [DataMember, TableColumn]
        public string OrderingMealName { get; set; }

        /// <summary>
        /// 套餐金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? OrderingMealAmount { get; set; }

        /// <summary>
        /// 营养价值
        /// </summary>
        [DataMember, TableColumn]
        public string NutritiveValue { get; set; }

        /// <summary>
        /// 套餐明细
        /// </summary>
        [DataMember, TableColumn]
        public string OrderingMealDetailed { get; set; }

        /// <summary>
        /// 销量
        /// </summary>
        [DataMember, TableColumn]
        public int? SalesCount { get; set; }

        /// <summary>
        /// 星级
        /// </summary>
        [DataMember]
        public decimal? StarClass { get; set; }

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
        /// 操作时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember, TableColumn]
        public string Remarks { get; set; }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<OrderingMeal_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<OrderingMeal_Info>(dt);
        }
    }
}
