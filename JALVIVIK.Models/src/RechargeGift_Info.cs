/*
 * Holds one recharge bonus rule as a data-contract model: a card type, the wallet recharged and
 * the wallet that receives the bonus, a time window, an amount band, and a fixed bonus amount or a
 * ratio chosen by GiftType. Three read-only properties turn the GiftType, TradingWallet and
 * GiftWallet codes into display labels. They carry no DataMember, so DataContractSerializer leaves
 * them out. CardsName and OperatorName have no TableColumn; each matches a name in a ForeignKey
 * argument, on CardTypeID and ModifyBy respectively.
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
    /// 充值赠送规则
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("RechargeGift_Info")]
    public class RechargeGift_Info : AbsModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember, TableColumn]
        public string RechargeGiftNo { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember, TableColumn]
        public string RechargeGiftName { get; set; }

        /// <summary>
        /// 卡类别ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("CardType_Info", "CardsName", "ID", "", "ct")]
        public string CardTypeID { get; set; }

        /// <summary>
        /// 卡级别
        /// </summary>
        [DataMember]
        public string CardsName { get; set; }

        /// <summary>
        /// 赠送方式：0按比例 1按金额
        /// </summary>
        [DataMember, TableColumn]
        public int? GiftType { get; set; }

        /// <summary>
        /// 充值钱包
        /// </summary>
        [DataMember, TableColumn]
        public int? TradingWallet { get; set; }

        /// <summary>
        /// 赠送钱包
        /// </summary>
        [DataMember, TableColumn]
        public int? GiftWallet { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 起始金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? StartAmount { get; set; }

        /// <summary>
        /// 结束金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? EndAmount { get; set; }

        /// <summary>
        /// 消费赠送
        /// </summary>
        [DataMember, TableColumn]
        public decimal? GiftAmount { get; set; }

        /// <summary>
        /// 赠送比例
        /// </summary>
        [DataMember, TableColumn]
        public int? GiftRatio { get; set; }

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
        /// 赠送方式名称
        /// </summary>
        public string GiftTypeText
        {
            // Computed on every read from GiftType, with no backing field, so the label always
            // follows the current code.
            get
            {
                // A switch on a nullable int, so a null GiftType matches neither case and reaches
                // default.
                switch (GiftType)
                {
                    case 0: return "按比例";
                    case 1: return "按金额";
                    // Null, or any code other than 0 and 1 (for example 2), returns an empty
                    // string instead of throwing, so callers can show the label without a null
                    // check.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 充值钱包名称
        /// </summary>
        public string TradingWalletText
        {
            // Follows the same pattern as GiftTypeText, but over three wallet codes.
            // GiftWalletText repeats the identical 0, 1, 2 mapping, so a change to one list must
            // be made in the other as well.
            get
            {
                switch (TradingWallet)
                {
                    // Codes 0, 1 and 2 label the cash, subsidy and bonus wallets. This is the same
                    // order in which Recharge_Info and Record_Info declare Balance, Subsidies and
                    // GiftBalance.
                    case 0: return "现金";
                    case 1: return "补贴";
                    case 2: return "赠送";
                    // Null or an unlisted code such as 3 gives an empty label.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 赠送钱包名称
        /// </summary>
        public string GiftWalletText
        {
            get
            {
                switch (GiftWallet)
                {
                    case 0: return "现金";
                    case 1: return "补贴";
                    case 2: return "赠送";
                    // As in the other two labels, null or an unlisted code yields an empty string.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<RechargeGift_Info> ToList(DataTable dt)
        {
            // Delegates to ModelConverter.ToList with RechargeGift_Info as the type argument. The
            // three label properties have no setters, so no setter can fill them during that
            // conversion.
            return ModelConverter.ToList<RechargeGift_Info>(dt);
        }
    }
}
