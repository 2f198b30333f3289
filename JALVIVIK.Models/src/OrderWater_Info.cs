using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 订水订单
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("OrderWater_Info")]
    public class OrderWater_Info : AbsModel
    {
        [DataMember, TableColumn]
        public string DrinkingWaterID { get; set; }

        [DataMember, TableColumn]
        public string AreaID { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember, TableColumn]
        public int? Quantity { get; set; }

        /// <summary>
        /// 订单金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? OrderAmount { get; set; }

        /// <summary>
        /// 派送地址
        /// </summary>
        [DataMember, TableColumn]
        public string DeliveryAddr { get; set; }

        [DataMember, TableColumn]
        public string MemberID { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        [DataMember, TableColumn]
        public string OrderNo { get; set; }

        /// <summary>
        /// 下单时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        [DataMember, TableColumn]
        public int? OrderState { get; set; }

        /// <summary>
        /// 核销码
        /// </summary>
        [DataMember, TableColumn]
        public string VerificationNo { get; set; }

        /// <summary>
        /// 支付状态
        /// </summary>
        [DataMember, TableColumn]
        public int? PayState { get; set; }

        /// <summary>
        /// 支付时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? PayDateTime { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [DataMember, TableColumn]
        public int? PayType { get; set; }

        /// <summary>
        /// 支付单号
        /// </summary>
        [DataMember, TableColumn]
        public string PayOrderNo { get; set; }

        /// <summary>
        /// 取消时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? CanceTime { get; set; }

        /// <summary>
        /// 签收时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? SigningTime { get; set; }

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

        /// <summary>
        /// 退款金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? RefundAmount { get; set; }

        /// <summary>
        /// 退款时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? RefundTime { get; set; }

        /// <summary>
        /// 退现金金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? IncAmount { get; set; }

        /// <summary>
        /// 退补贴金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? IncSubsidiesAmount { get; set; }

        /// <summary>
        /// 退赠送金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? IncGiftAmount { get; set; }

        /// <summary>
        /// 打印小票
        /// </summary>
        [DataMember, TableColumn]
        public int? isPrint { get; set; }

        /// <summary>
        /// 打印时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? PrintTime { get; set; }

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
        public static List<OrderWater_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<OrderWater_Info>(dt);
        }
    }
}
