using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 商品信息
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("Commodity_Info")]
    public class Commodity_Info : AbsModel
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        [DataMember, TableColumn]
        public int? CommodityNo { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [DataMember, TableColumn]
        public string CommodityName { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        [DataMember, TableColumn]
        public string CommodityCode { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Amount { get; set; }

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
        /// 备注
        /// </summary>
        [DataMember, TableColumn]
        public string Remarks { get; set; }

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
        /// 数据表转实体列表
        /// </summary>
        public static List<Commodity_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<Commodity_Info>(dt);
        }
    }
}
