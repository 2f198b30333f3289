using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 积分兑换
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("IntegralExchange_Info")]
    public class IntegralExchange_Info : AbsModel
    {
        /// <summary>
        /// 人员信息ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Member_Info", "MemberNo,MemberName,MemberCardNo", "ID", "", "mb")]
        public string MemberID { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string MemberNo { get; set; }

        /// <summary>
        /// 人员姓名
        /// </summary>
        [DataMember]
        public string MemberName { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [DataMember]
        public string MemberCardNo { get; set; }

        /// <summary>
        /// 积分礼品ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Gift_Info", "GiftNo,GiftName", "ID", "", "gf")]
        public string GiftID { get; set; }

        /// <summary>
        /// 礼品编号
        /// </summary>
        [DataMember]
        public string GiftNo { get; set; }

        /// <summary>
        /// 礼品名称
        /// </summary>
        [DataMember]
        public string GiftName { get; set; }

        /// <summary>
        /// 积分值
        /// </summary>
        [DataMember, TableColumn]
        public int? Integral { get; set; }

        /// <summary>
        /// 兑换原因
        /// </summary>
        [DataMember, TableColumn]
        public string ExchangeReason { get; set; }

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
        /// 数据表转实体列表
        /// </summary>
        public static List<IntegralExchange_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<IntegralExchange_Info>(dt);
        }
    }
}
