using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 订餐菜品明细
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("OrderFoodList_Info")]
    public class OrderFoodList_Info : AbsModel
    {
        [DataMember, TableColumn]
        public string OrderingMealsID { get; set; }

        [DataMember, TableColumn]
        public string FoodID { get; set; }

        /// <summary>
        /// 菜品编号
        /// </summary>
        [DataMember, TableColumn]
        public string FoodNo { get; set; }

        /// <summary>
        /// 份数
        /// </summary>
        [DataMember, TableColumn]
        public int? Copies { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [DataMember, TableColumn]
        public decimal? FoodPrice { get; set; }

        /// <summary>
        /// 是否取餐
        /// </summary>
        [DataMember, TableColumn]
        public int? IsTakeMeals { get; set; }

        /// <summary>
        /// 取|退餐时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? TakeMealsTime { get; set; }

        /// <summary>
        /// 取消时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? CancelTime { get; set; }

        /// <summary>
        /// 退款
        /// </summary>
        [DataMember, TableColumn]
        public int? IsRefund { get; set; }

        /// <summary>
        /// 退餐份数
        /// </summary>
        [DataMember, TableColumn]
        public int? RefundCopies { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? RefundAmount { get; set; }

        /// <summary>
        /// 退款单号
        /// </summary>
        [DataMember, TableColumn]
        public string RefundOrderNo { get; set; }

        /// <summary>
        /// 退款时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? RefundTime { get; set; }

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
        public static List<OrderFoodList_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<OrderFoodList_Info>(dt);
        }
    }
}
