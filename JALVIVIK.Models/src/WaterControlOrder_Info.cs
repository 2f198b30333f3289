using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 水控订单
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("WaterControlOrder_Info")]
    public class WaterControlOrder_Info : AbsModel
    {
        [DataMember, TableColumn]
        public string MemberID { get; set; }

        /// <summary>
        /// 机器序列号
        /// </summary>
        [DataMember, TableColumn]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        [DataMember, TableColumn]
        public string OrderNo { get; set; }

        /// <summary>
        /// 订单时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? OrderTime { get; set; }

        /// <summary>
        /// 消费现金
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 折扣金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? DiscountAmount { get; set; }

        /// <summary>
        /// 购买时长
        /// </summary>
        [DataMember, TableColumn]
        public int? PurchaseDuration { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        [DataMember, TableColumn]
        public int? OrderState { get; set; }

        /// <summary>
        /// 支付状态
        /// </summary>
        [DataMember, TableColumn]
        public int? PayState { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? PayAmount { get; set; }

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
        /// 支付方式
        /// </summary>
        [DataMember, TableColumn]
        public int? PayType { get; set; }

        /// <summary>
        /// 退款订单号
        /// </summary>
        [DataMember, TableColumn]
        public string ReturnOrderNo { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? ReturnAmount { get; set; }

        /// <summary>
        /// 退款时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? ReturnTime { get; set; }

        /// <summary>
        /// 订单类型
        /// </summary>
        [DataMember, TableColumn]
        public int? OrderType { get; set; }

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

        /// <summary>
        /// 次数钱包
        /// </summary>
        [DataMember, TableColumn]
        public int? SurplusTimes { get; set; }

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
        public static List<WaterControlOrder_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<WaterControlOrder_Info>(dt);
        }
    }
}
