/*
 * Maps rows of TerminalTime_Info, which gives one terminal up to four time slots. Each slot, named
 * by the suffix First, Sec, Third or Fourth, has its own amount, start and end time, consumption
 * mode code and pay type code. The ForeignKey on TerminalID names Terminal_Info with
 * "TerminalName,TerminalNo,TerminalCode", matching the three non-column properties that hold those
 * values. The read-only *Text properties turn each slot's numeric codes into display labels, using
 * the same tables as Terminal_Info.ConsumptionModeText and DecMethodText.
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
    /// TerminalTime_Info
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("TerminalTime_Info")]
    public class TerminalTime_Info : AbsModel
    {
        /// <summary>
        /// Amount for slot one, a nullable decimal; there is no range check here, so zero, negative
        /// or null values pass through as stored.
        /// </summary>
        [DataMember, TableColumn]
        public decimal? DecAmountFirst { get; set; }

        /// <summary>
        /// Slot two amount, with the same nullable-decimal rules as DecAmountFirst.
        /// </summary>
        [DataMember, TableColumn]
        public decimal? DecAmountSec { get; set; }

        [DataMember, TableColumn]
        public decimal? DecAmountThird { get; set; }

        /// <summary>
        /// Declared after Third here, but among the time properties Fourth comes before Sec; always
        /// match slots by suffix.
        /// </summary>
        [DataMember, TableColumn]
        public decimal? DecAmountFourth { get; set; }

        /// <summary>
        /// 终端信息ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Terminal_Info", "TerminalName,TerminalNo,TerminalCode", "ID", "", "tert")]
        public string TerminalID { get; set; }

        /// <summary>
        /// 终端名称
        /// </summary>
        [DataMember]
        public string TerminalName { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        [DataMember]
        public string TerminalNo { get; set; }

        /// <summary>
        /// 机器序列号
        /// </summary>
        [DataMember]
        public string TerminalCode { get; set; }

        /// <summary>
        /// End of slot one, kept as a plain string; nothing here parses it or checks that it
        /// follows TimeStartFirst.
        /// </summary>
        [DataMember, TableColumn]
        public string TimeEndFirst { get; set; }

        [DataMember, TableColumn]
        public string TimeEndFourth { get; set; }

        [DataMember, TableColumn]
        public string TimeEndSec { get; set; }

        [DataMember, TableColumn]
        public string TimeEndThird { get; set; }

        /// <summary>
        /// Start of slot one; start and end are separate strings, so a slot with only one of them
        /// set is representable.
        /// </summary>
        [DataMember, TableColumn]
        public string TimeStartFirst { get; set; }

        [DataMember, TableColumn]
        public string TimeStartFourth { get; set; }

        [DataMember, TableColumn]
        public string TimeStartSec { get; set; }

        [DataMember, TableColumn]
        public string TimeStartThird { get; set; }

        /// <summary>
        /// Consumption mode code for slot one, decoded by ConsumptionModeFirstText; codes 1 to 10
        /// have labels.
        /// </summary>
        [DataMember, TableColumn]
        public int? ConsumptionModeFirst { get; set; }

        [DataMember, TableColumn]
        public int? ConsumptionModeFourth { get; set; }

        [DataMember, TableColumn]
        public int? ConsumptionModeSec { get; set; }

        [DataMember, TableColumn]
        public int? ConsumptionModeThird { get; set; }

        /// <summary>
        /// Pay type code for slot one, decoded by PayTypeFirstText, where 0, 1 and 2 have labels.
        /// </summary>
        [DataMember, TableColumn]
        public int? PayTypeFirst { get; set; }

        [DataMember, TableColumn]
        public int? PayTypeFourth { get; set; }

        [DataMember, TableColumn]
        public int? PayTypeSec { get; set; }

        [DataMember, TableColumn]
        public int? PayTypeThird { get; set; }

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
        /// 消费模式名称
        /// </summary>
        public string ConsumptionModeFirstText
        {
            // Worked out on every read and not stored: the property has neither TableColumn nor
            // DataMember, so a DataContract serializer leaves it out.
            get
            {
                // Switching on an int? means a null mode matches no case and falls to the
                // empty-string default.
                switch (ConsumptionModeFirst)
                {
                    // Codes 1 to 10 share the label list used by
                    // Terminal_Info.ConsumptionModeText, so changing a label here without changing
                    // it there makes the two screens disagree.
                    case 1: return "普通消费";
                    case 2: return "时段固定消费(后台扣费)";
                    case 3: return "菜单消费";
                    case 4: return "充值机";
                    case 5: return "退款机";
                    case 6: return "计时消费";
                    case 7: return "计次消费";
                    case 8: return "订餐";
                    case 9: return "取餐";
                    case 10: return "退餐";
                    // Code 0, codes above 10 and null all give "", so an unset slot shows blank.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PayTypeFirstText
        {
            // Same decoding as DecMethodText on Terminal_Info, applied to slot one's pay type.
            get
            {
                switch (PayTypeFirst)
                {
                    // Unlike the mode table, 0 has its own label here, so a stored 0 shows "无"
                    // while null shows "".
                    case 0: return "无";
                    case 1: return "自由";
                    case 2: return "定额";
                    // Any code outside 0 to 2, or null, gives an empty string.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 消费模式名称
        /// </summary>
        public string ConsumptionModeSecText
        {
            // Mirrors ConsumptionModeFirstText for slot two; for example, ConsumptionModeSec = 3
            // gives "菜单消费".
            get
            {
                switch (ConsumptionModeSec)
                {
                    case 1: return "普通消费";
                    case 2: return "时段固定消费(后台扣费)";
                    case 3: return "菜单消费";
                    case 4: return "充值机";
                    case 5: return "退款机";
                    case 6: return "计时消费";
                    case 7: return "计次消费";
                    case 8: return "订餐";
                    case 9: return "取餐";
                    case 10: return "退餐";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PayTypeSecText
        {
            // Mirrors PayTypeFirstText for slot two; PayTypeSec = 2 gives "定额".
            get
            {
                switch (PayTypeSec)
                {
                    case 0: return "无";
                    case 1: return "自由";
                    case 2: return "定额";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 消费模式名称
        /// </summary>
        public string ConsumptionModeThirdText
        {
            // Slot three copy of the mode table; each of the four slots repeats the same ten
            // cases.
            get
            {
                switch (ConsumptionModeThird)
                {
                    case 1: return "普通消费";
                    case 2: return "时段固定消费(后台扣费)";
                    case 3: return "菜单消费";
                    case 4: return "充值机";
                    case 5: return "退款机";
                    case 6: return "计时消费";
                    case 7: return "计次消费";
                    case 8: return "订餐";
                    case 9: return "取餐";
                    case 10: return "退餐";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PayTypeThirdText
        {
            get
            {
                switch (PayTypeThird)
                {
                    case 0: return "无";
                    case 1: return "自由";
                    case 2: return "定额";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 消费模式名称
        /// </summary>
        public string ConsumptionModeFourthText
        {
            // Slot four copy; adding a new mode code means editing all four slot getters and
            // Terminal_Info.ConsumptionModeText.
            get
            {
                switch (ConsumptionModeFourth)
                {
                    case 1: return "普通消费";
                    case 2: return "时段固定消费(后台扣费)";
                    case 3: return "菜单消费";
                    case 4: return "充值机";
                    case 5: return "退款机";
                    case 6: return "计时消费";
                    case 7: return "计次消费";
                    case 8: return "订餐";
                    case 9: return "取餐";
                    case 10: return "退餐";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PayTypeFourthText
        {
            // Slot four pay type; the three labels are repeated in each slot getter.
            get
            {
                switch (PayTypeFourth)
                {
                    case 0: return "无";
                    case 1: return "自由";
                    case 2: return "定额";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<TerminalTime_Info> ToList(DataTable dt)
        {
            // Delegates to ModelConverter.ToList with TerminalTime_Info as the target; the joined
            // terminal fields are filled only if the table has matching columns.
            return ModelConverter.ToList<TerminalTime_Info>(dt);
        }
    }
}
