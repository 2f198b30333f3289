using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 网上充值订单
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("NetRecharge_Info")]
    public class NetRecharge_Info : AbsModel
    {
        [DataMember, TableColumn]
        public string MemberID { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        [DataMember, TableColumn]
        public string OrderNo { get; set; }

        /// <summary>
        /// 消费现金
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 0未支付 1已支付 2已退款
        /// </summary>
        [DataMember, TableColumn]
        public int? PayState { get; set; }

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
        /// 0支付宝 1微信 2银联 3扫呗
        /// </summary>
        [DataMember, TableColumn]
        public int? PayType { get; set; }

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
        public static List<NetRecharge_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<NetRecharge_Info>(dt);
        }
    }
}
