using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 系统菜单
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("Menu_Info")]
    public class Menu_Info : AbsModel
    {
        /// <summary>
        /// 菜单名称
        /// </summary>
        [DataMember, TableColumn]
        public string MenuName { get; set; }

        /// <summary>
        /// 窗体类名（或权限标识）
        /// </summary>
        [DataMember, TableColumn]
        public string FormName { get; set; }

        /// <summary>
        /// 图标字符
        /// </summary>
        [DataMember, TableColumn]
        public string ButtonName { get; set; }

        /// <summary>
        /// 节点
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Node { get; set; }

        /// <summary>
        /// 父节点（0为顶级）
        /// </summary>
        [DataMember, TableColumn]
        public decimal? ParentNode { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [DataMember, TableColumn]
        public int? Sort { get; set; }

        /// <summary>
        /// 已授权的菜单ID（角色权限查询结果）
        /// </summary>
        [DataMember]
        public string MenuID { get; set; }

        /// <summary>
        /// 状态：0禁用 1启用
        /// </summary>
        [DataMember, TableColumn]
        public int? IsEnabled { get; set; }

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
        public static List<Menu_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<Menu_Info>(dt);
        }
    }
}
