/*
 * Describes one points rule tied to a card type through CardTypeID, whose ForeignKey to
 * CardType_Info names CardsName, the name of the CardsName property; that property has no
 * TableColumn. A rule holds a type (0 consumption, 1 other), a method (0 fixed value, 1
 * proportional), an amount range from StartAmount to EndAmount, and an Integral value.
 * IntegralTypeText and IntegralMethodText turn the two codes into display text. ToList converts a
 * DataTable through ModelConverter.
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
    /// 积分规则
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("Integral_Info")]
    public class Integral_Info : AbsModel
    {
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
        /// 积分类型：0消费 1其他
        /// </summary>
        [DataMember, TableColumn]
        public int? IntegralType { get; set; }

        /// <summary>
        /// 积分方式：0按定值 1按比例
        /// </summary>
        [DataMember, TableColumn]
        public int? IntegralMethod { get; set; }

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
        /// 积分值
        /// </summary>
        [DataMember, TableColumn]
        public int? Integral { get; set; }

        /// <summary>
        /// 积分说明
        /// </summary>
        [DataMember, TableColumn]
        public string IntegralDesc { get; set; }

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
        /// 积分类型名称
        /// </summary>
        public string IntegralTypeText
        {
            // Read-only and computed on every read. It has neither DataMember nor TableColumn, so
            // the DataContract serializer skips it and it is not a column.
            get
            {
                // IntegralType is an int?, so null matches neither case and falls to the default.
                // For example, 1 gives 其他, while null or 5 gives an empty string.
                switch (IntegralType)
                {
                    case 0: return "消费";
                    case 1: return "其他";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 积分方式名称
        /// </summary>
        public string IntegralMethodText
        {
            get
            {
                // Follows the same rule as IntegralTypeText: 0 gives 按定值 and 1 gives 按比例. Null and
                // any other code both give an empty string, so the text cannot tell a null apart
                // from an unknown code.
                switch (IntegralMethod)
                {
                    case 0: return "按定值";
                    case 1: return "按比例";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<Integral_Info> ToList(DataTable dt)
        {
            // Rows reach this class only through ModelConverter.ToList. The two text properties
            // then work from whatever IntegralType and IntegralMethod values it filled in.
            return ModelConverter.ToList<Integral_Info>(dt);
        }
    }
}
