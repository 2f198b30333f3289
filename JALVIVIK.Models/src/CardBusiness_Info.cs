using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 卡业务（开户、挂失、补卡等）流水
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("CardBusiness_Info")]
    public class CardBusiness_Info : AbsModel
    {
        [DataMember, TableColumn]
        public string MemberID { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [DataMember, TableColumn]
        public string MemberCardNo { get; set; }

        /// <summary>
        /// 原卡号
        /// </summary>
        [DataMember, TableColumn]
        public string OldCardNo { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        [DataMember, TableColumn]
        public string TerminalNo { get; set; }

        [DataMember, TableColumn]
        public string BusinessID { get; set; }

        /// <summary>
        /// 业务类型：0开户 1坏卡登记 2挂失 3解挂 4退卡 5补卡 6改卡 7提交卡
        /// </summary>
        [DataMember, TableColumn]
        public int? BusinessType { get; set; }

        [DataMember, TableColumn]
        public int? OperationType { get; set; }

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
        /// 押金
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Deposit { get; set; }

        /// <summary>
        /// 卡费
        /// </summary>
        [DataMember, TableColumn]
        public decimal? CardFee { get; set; }

        /// <summary>
        /// 退还现金
        /// </summary>
        [DataMember, TableColumn]
        public decimal? RefundBalance { get; set; }

        /// <summary>
        /// 退还补贴
        /// </summary>
        [DataMember, TableColumn]
        public decimal? RefundSubsidies { get; set; }

        /// <summary>
        /// 退还押金
        /// </summary>
        [DataMember, TableColumn]
        public decimal? RefundDeposit { get; set; }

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
        /// 状态：0禁用 1启用
        /// </summary>
        [DataMember, TableColumn]
        public int? IsEnabled { get; set; }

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
        public static List<CardBusiness_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<CardBusiness_Info>(dt);
        }
    }
}
