using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 异常消费记录
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("AbnormalConsum_Info")]
    public class AbnormalConsum_Info : AbsModel
    {
        /// <summary>
        /// 人员ID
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
        /// 现金金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 补贴金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? SubsidiesAmount { get; set; }

        /// <summary>
        /// 赠送金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? GiftAmount { get; set; }

        /// <summary>
        /// 次数
        /// </summary>
        [DataMember, TableColumn]
        public int? Times { get; set; }

        /// <summary>
        /// 现金余额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Balance { get; set; }

        /// <summary>
        /// 补贴余额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Subsidies { get; set; }

        /// <summary>
        /// 赠送余额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? GiftBalance { get; set; }

        /// <summary>
        /// 剩余次数
        /// </summary>
        [DataMember, TableColumn]
        public int? SurplusTimes { get; set; }

        /// <summary>
        /// 消费时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? ConsumeTime { get; set; }

        /// <summary>
        /// 消费模式
        /// </summary>
        [DataMember, TableColumn]
        public int? ConsumeModel { get; set; }

        /// <summary>
        /// 计费模式
        /// </summary>
        [DataMember, TableColumn]
        public int? ChargingModel { get; set; }

        /// <summary>
        /// 增减：0减 1增
        /// </summary>
        [DataMember, TableColumn]
        public int? IncDec { get; set; }

        /// <summary>
        /// 卡类别ID
        /// </summary>
        [DataMember, TableColumn]
        public string CardType { get; set; }

        /// <summary>
        /// 卡流水号
        /// </summary>
        [DataMember, TableColumn]
        public int? SerialNo { get; set; }

        /// <summary>
        /// 请求时间
        /// </summary>
        [DataMember, TableColumn]
        public string RequestTime { get; set; }

        /// <summary>
        /// 采集方式
        /// </summary>
        [DataMember, TableColumn]
        public int? CollectionType { get; set; }

        /// <summary>
        /// 灰记录
        /// </summary>
        [DataMember, TableColumn]
        public int? IsGreyRecord { get; set; }

        /// <summary>
        /// 支付方式（数据字典ID）
        /// </summary>
        [DataMember, TableColumn]
        public string PayType { get; set; }

        /// <summary>
        /// 时段编号
        /// </summary>
        [DataMember, TableColumn]
        public int? TimeNo { get; set; }

        /// <summary>
        /// 时段名称
        /// </summary>
        [DataMember, TableColumn]
        public string TimeName { get; set; }

        /// <summary>
        /// 原流水号
        /// </summary>
        [DataMember, TableColumn]
        public int? OSerialNo { get; set; }

        /// <summary>
        /// 原请求时间
        /// </summary>
        [DataMember, TableColumn]
        public string ORequestTime { get; set; }

        /// <summary>
        /// 终端类型
        /// </summary>
        [DataMember, TableColumn]
        public int? TerminalType { get; set; }

        [DataMember, TableColumn]
        public string ReservedFieldsFri { get; set; }

        [DataMember, TableColumn]
        public string ReservedFieldsSec { get; set; }

        [DataMember, TableColumn]
        public string ReservedFieldsThri { get; set; }

        /// <summary>
        /// 记录类型
        /// </summary>
        [DataMember, TableColumn]
        public int? ReocrdType { get; set; }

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
        public static List<AbnormalConsum_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<AbnormalConsum_Info>(dt);
        }
    }
}
