using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 扫码支付订单
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("SweepCode_Info")]
    public class SweepCode_Info : AbsModel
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

        [DataMember, TableColumn]
        public string QRCode { get; set; }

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
        /// 支付状态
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
        /// 支付方式
        /// </summary>
        [DataMember, TableColumn]
        public int? PayType { get; set; }

        /// <summary>
        /// 购买者账户
        /// </summary>
        [DataMember, TableColumn]
        public string BuyerUserId { get; set; }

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
        public static List<SweepCode_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<SweepCode_Info>(dt);
        }
    }
}
