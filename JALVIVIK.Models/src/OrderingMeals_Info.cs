using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 订餐记录
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("OrderingMeals_Info")]
    public class OrderingMeals_Info : AbsModel
    {
        [DataMember, TableColumn]
        public string MemberID { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        [DataMember, TableColumn]
        public string TerminalNo { get; set; }

        /// <summary>
        /// 机器序列号
        /// </summary>
        [DataMember, TableColumn]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 订餐类型
        /// </summary>
        [DataMember, TableColumn]
        public int? OrderingMtealsType { get; set; }

        /// <summary>
        /// 餐别
        /// </summary>
        [DataMember, TableColumn]
        public int? MealType { get; set; }

        /// <summary>
        /// 就餐日期
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? OrderingMtealsTime { get; set; }

        /// <summary>
        /// 扣费类型：0订餐扣费 1取餐扣费
        /// </summary>
        [DataMember, TableColumn]
        public int? ChargingType { get; set; }

        /// <summary>
        /// 取餐状态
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
        /// 消费现金
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 扣现金金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? DecAmount { get; set; }

        /// <summary>
        /// 扣补贴金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? DecSubsidiesAmount { get; set; }

        /// <summary>
        /// 扣赠送金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? DecGiftAmount { get; set; }

        /// <summary>
        /// 现金钱包
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Balance { get; set; }

        /// <summary>
        /// 补贴钱包
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Subsidies { get; set; }

        /// <summary>
        /// 赠送钱包
        /// </summary>
        [DataMember, TableColumn]
        public decimal? GiftBalance { get; set; }

        [DataMember, TableColumn]
        public string OrderingMealID { get; set; }

        /// <summary>
        /// 支付状态
        /// </summary>
        [DataMember, TableColumn]
        public int? PayState { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [DataMember, TableColumn]
        public int? PayType { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        [DataMember, TableColumn]
        public string OrderNo { get; set; }

        /// <summary>
        /// 支付单号
        /// </summary>
        [DataMember, TableColumn]
        public string PayOrderNo { get; set; }

        /// <summary>
        /// 支付时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? PayTime { get; set; }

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

        [DataMember, TableColumn]
        public int? StorageMealState { get; set; }

        [DataMember, TableColumn]
        public DateTime? StorageMealTime { get; set; }

        [DataMember, TableColumn]
        public DateTime? PickupMealTime { get; set; }

        /// <summary>
        /// 取餐模式
        /// </summary>
        [DataMember, TableColumn]
        public int? MealMode { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember, TableColumn]
        public string ContactsUser { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        [DataMember, TableColumn]
        public string ContactsPhp { get; set; }

        /// <summary>
        /// 派送地址
        /// </summary>
        [DataMember, TableColumn]
        public string DeliveryAddress { get; set; }

        /// <summary>
        /// 包装费
        /// </summary>
        [DataMember, TableColumn]
        public decimal? PackingFee { get; set; }

        /// <summary>
        /// 派送费
        /// </summary>
        [DataMember, TableColumn]
        public decimal? DeliveryFee { get; set; }

        /// <summary>
        /// 备注说明
        /// </summary>
        [DataMember, TableColumn]
        public string Notes { get; set; }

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
        public static List<OrderingMeals_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<OrderingMeals_Info>(dt);
        }
    }
}
