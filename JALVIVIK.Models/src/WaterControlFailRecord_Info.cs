using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 水控失败流水
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("WaterControlFailRecord_Info")]
    public class WaterControlFailRecord_Info : AbsModel
    {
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
        /// 消费时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? ConsumeTime { get; set; }

        /// <summary>
        /// 消费现金
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 消费补贴
        /// </summary>
        [DataMember, TableColumn]
        public decimal? SubsidiesAmount { get; set; }

        /// <summary>
        /// 消费赠送
        /// </summary>
        [DataMember, TableColumn]
        public decimal? GiftAmount { get; set; }

        /// <summary>
        /// 消费次数
        /// </summary>
        [DataMember, TableColumn]
        public int? Times { get; set; }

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
        /// 工作模式
        /// </summary>
        [DataMember, TableColumn]
        public int? WorkingMode { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        [DataMember, TableColumn]
        public int? SerialNo { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [DataMember, TableColumn]
        public string PayType { get; set; }

        /// <summary>
        /// 记录类型
        /// </summary>
        [DataMember, TableColumn]
        public int? IsGreyRecord { get; set; }

        /// <summary>
        /// 透支记录
        /// </summary>
        [DataMember, TableColumn]
        public int? IsOverdrawRecord { get; set; }

        /// <summary>
        /// 透支记录序号
        /// </summary>
        [DataMember, TableColumn]
        public int? OverdrawSerialNo { get; set; }

        /// <summary>
        /// 采集方式
        /// </summary>
        [DataMember, TableColumn]
        public int? CollectionType { get; set; }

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
        public static List<WaterControlFailRecord_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<WaterControlFailRecord_Info>(dt);
        }
    }
}
