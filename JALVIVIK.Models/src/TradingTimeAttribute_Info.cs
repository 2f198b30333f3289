using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 时段属性
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("TradingTimeAttribute_Info")]
    public class TradingTimeAttribute_Info : AbsModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember, TableColumn]
        public string TimeAttributesNo { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember, TableColumn]
        public string TimeAttributesName { get; set; }

        /// <summary>
        /// 首次消费额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? FirstConsumAmount { get; set; }

        /// <summary>
        /// 二次消费额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? SecondConsumAmount { get; set; }

        /// <summary>
        /// 多次消费额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? MultipleConsumAmount { get; set; }

        /// <summary>
        /// 补贴钱包
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Subsidies { get; set; }

        /// <summary>
        /// 时段限额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Timelimit { get; set; }

        /// <summary>
        /// 时段限次
        /// </summary>
        [DataMember, TableColumn]
        public int? TimeCount { get; set; }

        /// <summary>
        /// 单笔限额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? SingleTimelimit { get; set; }

        /// <summary>
        /// 单笔限次
        /// </summary>
        [DataMember, TableColumn]
        public int? SingleTimeCount { get; set; }

        /// <summary>
        /// 折扣限次
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountLimited { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate { get; set; }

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
        /// 数据表转实体列表
        /// </summary>
        public static List<TradingTimeAttribute_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<TradingTimeAttribute_Info>(dt);
        }
    }
}
