using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 组织机构
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("Org_Info")]
    public class Org_Info : AbsModel
    {
        /// <summary>
        /// 所属组织
        /// </summary>
        [DataMember, TableColumn]
        public string OrgName { get; set; }

        /// <summary>
        /// 简介说明
        /// </summary>
        [DataMember, TableColumn]
        public string OrgSynopsis { get; set; }

        /// <summary>
        /// 负责人
        /// </summary>
        [DataMember, TableColumn]
        public string Personliable { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        [DataMember, TableColumn]
        public string ContactPhp { get; set; }

        /// <summary>
        /// 组织全路径
        /// </summary>
        [DataMember, TableColumn]
        public string FullPath { get; set; }

        /// <summary>
        /// 节点
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Node { get; set; }

        /// <summary>
        /// 父节点
        /// </summary>
        [DataMember, TableColumn]
        public decimal? ParentNode { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        [DataMember, TableColumn]
        public int? OperationType { get; set; }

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
        /// 操作类型
        /// </summary>
        public enum OperationTypeEnum
        {
            /// <summary>
            /// 新增
            /// </summary>
            Add = 1,
            /// <summary>
            /// 修改
            /// </summary>
            Edit = 2
        }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<Org_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<Org_Info>(dt);
        }
    }
}
