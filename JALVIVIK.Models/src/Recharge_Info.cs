/*
 * Represents one recharge transaction row as a data-contract model: the card and terminal used,
 * the amount charged and the amount actually received, any service fee and use count, and the
 * cash, subsidy, bonus and count wallet values. RechargeModel separates a top-up (0) from a refund
 * (1). RechargeType and PayType hold data-dictionary IDs as strings rather than numeric codes.
 * Every property is a string or a nullable value, so null stays distinct from zero. Only
 * OperatorName lacks TableColumn, and it matches the alias in ModifyBy's ForeignKey argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 充值流水
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("Recharge_Info")]
    public class Recharge_Info : AbsModel
    {
        /// <summary>
        /// Has no summary here. It is a string column; Record_Info and SweepCode_Info declare a
        /// MemberID with the same name and type.
        /// </summary>
        [DataMember, TableColumn]
        public string MemberID { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [DataMember, TableColumn]
        public string MemberCardNo { get; set; }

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
        /// A string column with no summary and no ForeignKey attribute, so unlike ModifyBy it has
        /// no paired name property in this class.
        /// </summary>
        [DataMember, TableColumn]
        public string BusinessID { get; set; }

        /// <summary>
        /// 充值金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 实收金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? ReceiptsAmount { get; set; }

        /// <summary>
        /// 消费次数
        /// </summary>
        [DataMember, TableColumn]
        public int? Times { get; set; }

        /// <summary>
        /// 手续费
        /// </summary>
        [DataMember, TableColumn]
        public decimal? ServiceFee { get; set; }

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
        /// 充值时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? RechargeTime { get; set; }

        /// <summary>
        /// 计费类型
        /// </summary>
        [DataMember, TableColumn]
        public int? ChargeType { get; set; }

        /// <summary>
        /// 充值类型（数据字典ID）
        /// </summary>
        [DataMember, TableColumn]
        public string RechargeType { get; set; }

        /// <summary>
        /// 0充值 1退款
        /// </summary>
        [DataMember, TableColumn]
        public int? RechargeModel { get; set; }

        /// <summary>
        /// A string like Record_Info.CardType, whose summary there calls it the card type ID.
        /// Unlike RechargeGift_Info.CardTypeID, it has no ForeignKey or CardsName partner here.
        /// </summary>
        [DataMember, TableColumn]
        public string CardType { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        [DataMember, TableColumn]
        public int? SerialNo { get; set; }

        /// <summary>
        /// 刷卡时间
        /// </summary>
        [DataMember, TableColumn]
        public string RequestTime { get; set; }

        /// <summary>
        /// 记录类型
        /// </summary>
        [DataMember, TableColumn]
        public int? IsGreyRecord { get; set; }

        /// <summary>
        /// 资金来源（数据字典ID）
        /// </summary>
        [DataMember, TableColumn]
        public string PayType { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember, TableColumn]
        public string BusinessType { get; set; }

        /// <summary>
        /// A string with no summary. This class enforces no format, so any string or null is
        /// accepted.
        /// </summary>
        [DataMember, TableColumn]
        public string OrderID { get; set; }

        /// <summary>
        /// An int code whose values are not defined in this class. Record_Info declares the same
        /// nullable int under the summary for terminal type.
        /// </summary>
        [DataMember, TableColumn]
        public int? TerminalType { get; set; }

        /// <summary>
        /// The three reserved fields are plain string columns with no fixed meaning in this class.
        /// Each keeps DataMember, whose contract name defaults to the property name, so renaming
        /// one changes the serialized name as well.
        /// </summary>
        [DataMember, TableColumn]
        public string ReservedFieldsFri { get; set; }

        [DataMember, TableColumn]
        public string ReservedFieldsSec { get; set; }

        [DataMember, TableColumn]
        public string ReservedFieldsThri { get; set; }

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
        public static List<Recharge_Info> ToList(DataTable dt)
        {
            // Delegates to ModelConverter.ToList with Recharge_Info as the type argument and adds
            // no logic of its own.
            return ModelConverter.ToList<Recharge_Info>(dt);
        }
    }
}
