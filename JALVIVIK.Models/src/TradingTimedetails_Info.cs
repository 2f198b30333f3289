/*
 * Holds four parallel slots, First, Sec, Third and Fourth. Each slot has a name, a start and an
 * end kept as strings, an int? IsTime flag, an attribute string and a decimal? subsidy amount. A
 * TradingTimeID string and the same audit, status and merchant fields as the other models sit
 * beside them. ToList passes a DataTable to ModelConverter to get a list of these records.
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
    /// TradingTimedetails_Info
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("TradingTimedetails_Info")]
    public class TradingTimedetails_Info : AbsModel
    {
        /// <summary>
        /// The four subsidy amounts are decimal?, so an unset slot reads as null rather than 0.
        /// Code that adds them up has to decide how to treat null.
        /// </summary>
        [DataMember, TableColumn]
        public decimal? SubsidyAmountFirst { get; set; }

        [DataMember, TableColumn]
        public decimal? SubsidyAmountSec { get; set; }

        [DataMember, TableColumn]
        public decimal? SubsidyAmountThird { get; set; }

        [DataMember, TableColumn]
        public decimal? SubsidyAmountFourth { get; set; }

        /// <summary>
        /// Properties are grouped by kind rather than by slot, and within a group the order is not
        /// First to Fourth. Here it runs Fourth, Third, First, Sec. When adding or renaming a
        /// field, match slots by the suffix and not by position.
        /// </summary>
        [DataMember, TableColumn]
        public string TimeNameFourth { get; set; }

        [DataMember, TableColumn]
        public string TimeNameThird { get; set; }

        [DataMember, TableColumn]
        public string TimeNameFirst { get; set; }

        [DataMember, TableColumn]
        public string TimeNameSec { get; set; }

        /// <summary>
        /// The IsTime flags are int?, not bool. Nothing in this class limits them to particular
        /// values or ties them to whether the slot's other fields are set.
        /// </summary>
        [DataMember, TableColumn]
        public int? IsTimeFirst { get; set; }

        [DataMember, TableColumn]
        public int? IsTimeFourth { get; set; }

        [DataMember, TableColumn]
        public int? IsTimeSec { get; set; }

        [DataMember, TableColumn]
        public int? IsTimeThird { get; set; }

        /// <summary>
        /// Start and end times are plain strings. This class never parses or compares them, so a
        /// format check or a start-before-end check has to happen wherever they are read or
        /// written.
        /// </summary>
        [DataMember, TableColumn]
        public string TimeEndFirst { get; set; }

        [DataMember, TableColumn]
        public string TimeEndFourth { get; set; }

        [DataMember, TableColumn]
        public string TimeEndSec { get; set; }

        [DataMember, TableColumn]
        public string TimeEndThird { get; set; }

        [DataMember, TableColumn]
        public string TimeStartFirst { get; set; }

        [DataMember, TableColumn]
        public string TimeStartFourth { get; set; }

        [DataMember, TableColumn]
        public string TimeStartSec { get; set; }

        [DataMember, TableColumn]
        public string TimeStartThird { get; set; }

        /// <summary>
        /// TradingTimeID is a plain string column. Unlike ModifyBy, it has no ForeignKey attribute,
        /// so no name is declared to come with it.
        /// </summary>
        [DataMember, TableColumn]
        public string TradingTimeID { get; set; }

        [DataMember, TableColumn]
        public string TimeAttributeFirst { get; set; }

        [DataMember, TableColumn]
        public string TimeAttributeFourth { get; set; }

        [DataMember, TableColumn]
        public string TimeAttributeSec { get; set; }

        [DataMember, TableColumn]
        public string TimeAttributeThird { get; set; }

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
        public static List<TradingTimedetails_Info> ToList(DataTable dt)
        {
            // This returns whatever ModelConverter builds for this type. The class itself adds no
            // filtering, ordering or checks on the four slots.
            return ModelConverter.ToList<TradingTimedetails_Info>(dt);
        }
    }
}
