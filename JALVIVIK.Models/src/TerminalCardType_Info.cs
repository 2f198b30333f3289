/*
 * Maps rows of TerminalCardType_Info, each linking one terminal (TerminalID, with its
 * TerminalCode) to one card type (CardTypeID) and carrying four time-attribute strings. It also
 * has the merchant scope, the 0/1 IsEnabled flag and the create/modify audit fields that the other
 * terminal tables share. OperatorName is not a stored column; it is tied through the ForeignKey on
 * ModifyBy.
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
    /// TerminalCardType_Info
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("TerminalCardType_Info")]
    public class TerminalCardType_Info : AbsModel
    {
        /// <summary>
        /// First of four time-attribute slots; each is a free string with no format check in this
        /// class.
        /// </summary>
        [DataMember, TableColumn]
        public string TimeAttributeFirst { get; set; }

        /// <summary>
        /// Declared out of slot order (First, Fourth, Sec, Third); the suffix names the slot, not
        /// the position in the class.
        /// </summary>
        [DataMember, TableColumn]
        public string TimeAttributeFourth { get; set; }

        /// <summary>
        /// Second slot, spelled "Sec" as in the other slot-numbered models.
        /// </summary>
        [DataMember, TableColumn]
        public string TimeAttributeSec { get; set; }

        /// <summary>
        /// Third slot; all four slots are stored independently, so any of them may be null.
        /// </summary>
        [DataMember, TableColumn]
        public string TimeAttributeThird { get; set; }

        /// <summary>
        /// Terminal key as a string, with no ForeignKey attribute, unlike
        /// TerminalTime_Info.TerminalID, so this model has no terminal name properties to fill.
        /// </summary>
        [DataMember, TableColumn]
        public string TerminalID { get; set; }

        /// <summary>
        /// Card type key, held as text like every ID in these models.
        /// </summary>
        [DataMember, TableColumn]
        public string CardTypeID { get; set; }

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
        /// 机器序列号
        /// </summary>
        [DataMember, TableColumn]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        [DataMember]
        public string OperatorName { get; set; }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<TerminalCardType_Info> ToList(DataTable dt)
        {
            // Delegates to ModelConverter.ToList with TerminalCardType_Info as the target, so the
            // mapping rules are the shared helper's.
            return ModelConverter.ToList<TerminalCardType_Info>(dt);
        }
    }
}
