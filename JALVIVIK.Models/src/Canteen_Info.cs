using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 餐厅信息
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("Canteen_Info")]
    public class Canteen_Info : AbsModel
    {
        /// <summary>
        /// 餐厅编号
        /// </summary>
        [DataMember, TableColumn]
        public string CanteenNo { get; set; }

        /// <summary>
        /// 餐厅名称
        /// </summary>
        [DataMember, TableColumn]
        public string CanteenName { get; set; }

        /// <summary>
        /// 负责人
        /// </summary>
        [DataMember, TableColumn]
        public string Personliable { get; set; }

        /// <summary>
        /// 经营范围
        /// </summary>
        [DataMember, TableColumn]
        public string BusinessScope { get; set; }

        /// <summary>
        /// 简介
        /// </summary>
        [DataMember, TableColumn]
        public string Synopsis { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [DataMember, TableColumn]
        public string Address { get; set; }

        /// <summary>
        /// 星级评分
        /// </summary>
        [DataMember]
        public decimal? StarRating { get; set; }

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
        public static List<Canteen_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<Canteen_Info>(dt);
        }
    }
}
