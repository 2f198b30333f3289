/*
 * Maps rows of Terminal_Info, one per device. Each row holds identity (TerminalCode, TerminalNo,
 * TerminalName), communication and network settings, online and work status, card-type rule flags,
 * billing settings and daily/monthly limits. Three ForeignKey attributes, on TerminalType,
 * BusinessID and TradingTimeID, name Dictionary, Business and TradingTime tables with the columns
 * that match the non-column properties TerminalTypeName, BusinessName and TimeName. OperatorName
 * is tied the same way through ModifyBy. ConsumptionModeText and DecMethodText decode two of the
 * stored codes into labels, with the same tables as TerminalTime_Info.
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
    /// 终端（消费机等设备）信息
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("Terminal_Info")]
    public class Terminal_Info : AbsModel
    {
        /// <summary>
        /// 机器序列号
        /// </summary>
        [DataMember, TableColumn]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        [DataMember, TableColumn]
        public string TerminalNo { get; set; }

        /// <summary>
        /// 终端名称
        /// </summary>
        [DataMember, TableColumn]
        public string TerminalName { get; set; }

        /// <summary>
        /// 数据字典ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("DataDictionary_Info", "DictionaryContent as TerminalTypeName", "ID", "", "dt")]
        public string TerminalType { get; set; }

        /// <summary>
        /// 终端类型
        /// </summary>
        [DataMember]
        public string TerminalTypeName { get; set; }

        /// <summary>
        /// 营业网点信息ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Business_Info", "BusinessName", "ID", "", "bs")]
        public string BusinessID { get; set; }

        /// <summary>
        /// 营业网点
        /// </summary>
        [DataMember]
        public string BusinessName { get; set; }

        /// <summary>
        /// 交易时段ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("TradingTime_Info", "TimeName", "ID", "", "tt")]
        public string TradingTimeID { get; set; }

        /// <summary>
        /// 交易时段
        /// </summary>
        [DataMember]
        public string TimeName { get; set; }

        /// <summary>
        /// 通讯方式
        /// </summary>
        [DataMember, TableColumn]
        public int? CommMode { get; set; }

        /// <summary>
        /// COM口号/IP/网络名称
        /// </summary>
        [DataMember, TableColumn]
        public string IPSerialNo { get; set; }

        /// <summary>
        /// 波特率/端口号/密码
        /// </summary>
        [DataMember, TableColumn]
        public int? BaudRatePort { get; set; }

        /// <summary>
        /// 用途
        /// </summary>
        [DataMember, TableColumn]
        public string Purchase { get; set; }

        /// <summary>
        /// 安放地址
        /// </summary>
        [DataMember, TableColumn]
        public string Address { get; set; }

        /// <summary>
        /// 单卡间隔
        /// </summary>
        [DataMember, TableColumn]
        public int? SingleCardInterval { get; set; }

        /// <summary>
        /// 消费模式
        /// </summary>
        [DataMember, TableColumn]
        public int? ConsumptionMode { get; set; }

        /// <summary>
        /// 扣费方式
        /// </summary>
        [DataMember, TableColumn]
        public int? DecMethod { get; set; }

        /// <summary>
        /// 终端IP地址
        /// </summary>
        [DataMember, TableColumn]
        public string IPAddress { get; set; }

        /// <summary>
        /// 子网掩码
        /// </summary>
        [DataMember, TableColumn]
        public string SubnetMask { get; set; }

        /// <summary>
        /// Mac地址
        /// </summary>
        [DataMember, TableColumn]
        public string MacAddress { get; set; }

        /// <summary>
        /// 网关
        /// </summary>
        [DataMember, TableColumn]
        public string Gateway { get; set; }

        /// <summary>
        /// 在线状态
        /// </summary>
        [DataMember, TableColumn]
        public int? IsOnline { get; set; }

        /// <summary>
        /// 最后在线IP
        /// </summary>
        [DataMember, TableColumn]
        public string LastIP { get; set; }

        /// <summary>
        /// 最后在线时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? LastTime { get; set; }

        /// <summary>
        /// 工作状态
        /// </summary>
        [DataMember, TableColumn]
        public int? WorkState { get; set; }

        /// <summary>
        /// 优先扣费
        /// </summary>
        [DataMember, TableColumn]
        public int? DeductionPriority { get; set; }

        /// <summary>
        /// 卡类型限制
        /// </summary>
        [DataMember, TableColumn]
        public int? IsCardTypelimit { get; set; }

        /// <summary>
        /// 卡类型限次
        /// </summary>
        [DataMember, TableColumn]
        public int? IsCardTypeCount { get; set; }

        /// <summary>
        /// 卡类型限额
        /// </summary>
        [DataMember, TableColumn]
        public int? IsCardTypeQuota { get; set; }

        /// <summary>
        /// 卡类时段消费
        /// </summary>
        [DataMember, TableColumn]
        public int? IsCardTypeTimeConsum { get; set; }

        /// <summary>
        /// 卡类打折
        /// </summary>
        [DataMember, TableColumn]
        public int? IsCardTypeDiscount { get; set; }

        /// <summary>
        /// 卡类终端限制
        /// </summary>
        [DataMember, TableColumn]
        public int? IsCardTypeTerminal { get; set; }

        /// <summary>
        /// 工作模式
        /// </summary>
        [DataMember, TableColumn]
        public int? WordMode { get; set; }

        /// <summary>
        /// 单位价格
        /// </summary>
        [DataMember, TableColumn]
        public decimal? UnitPrice { get; set; }

        /// <summary>
        /// 计费周期
        /// </summary>
        [DataMember, TableColumn]
        public int? BillingCycle { get; set; }

        /// <summary>
        /// Nullable int like the other Is* flags; this class has no decoding property for it, so
        /// callers see the raw number.
        /// </summary>
        [DataMember, TableColumn]
        public int? IsFixedAmount { get; set; }

        /// <summary>
        /// 扣费延时
        /// </summary>
        [DataMember, TableColumn]
        public int? FeeDeductionDelay { get; set; }

        /// <summary>
        /// 连接方式
        /// </summary>
        [DataMember, TableColumn]
        public int? ConnectionMode { get; set; }

        /// <summary>
        /// 校准脉冲
        /// </summary>
        [DataMember, TableColumn]
        public int? CalibrationPulse { get; set; }

        /// <summary>
        /// 日限额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? DailyLimit { get; set; }

        /// <summary>
        /// 月限额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? MonthlyLimit { get; set; }

        /// <summary>
        /// Held as an ordinary string column with DataMember, like the other fields, so it travels
        /// with every serialized copy of the object.
        /// </summary>
        [DataMember, TableColumn]
        public string FunctionPassWord { get; set; }

        /// <summary>
        /// Kept as free text; nothing here parses or compares versions.
        /// </summary>
        [DataMember, TableColumn]
        public string SoftVersionNo { get; set; }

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
        public string ConsumptionModeText
        {
            // Derived on each read from ConsumptionMode; having no TableColumn or DataMember, it
            // is neither stored nor serialized.
            get
            {
                // The switch is on int?, so a terminal with no mode set (null) reaches the default
                // branch.
                switch (ConsumptionMode)
                {
                    // Labels for codes 1 to 10 match the slot tables in TerminalTime_Info; for
                    // example, ConsumptionMode = 6 gives "计时消费".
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
                    // Code 0, anything above 10, or null gives an empty string rather than an
                    // error.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 扣费方式名称
        /// </summary>
        public string DecMethodText
        {
            // Decodes DecMethod with the same three labels that TerminalTime_Info uses for
            // PayType.
            get
            {
                // A null DecMethod matches no case, so it yields "", not the label for 0.
                switch (DecMethod)
                {
                    // Zero is a real code with its own label, so 0 and null show differently.
                    case 0: return "无";
                    case 1: return "自由";
                    case 2: return "定额";
                    // Codes outside 0 to 2 fall here and show blank.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<Terminal_Info> ToList(DataTable dt)
        {
            // Delegates to ModelConverter.ToList with Terminal_Info as the target; the joined name
            // properties are filled only if the table has matching columns.
            return ModelConverter.ToList<Terminal_Info>(dt);
        }
    }
}
