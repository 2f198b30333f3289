/*
 * Describes one canteen menu row for the CanteenMenu_Info table: who it is published to, the
 * organisation, content, date, five picture slots, audit fields and a merchant key. Properties
 * marked TableColumn are the stored columns. OrgName and OperatorName carry only DataMember, and
 * their names match the columns that the ForeignKey attributes on CanteenMenuUserID and ModifyBy
 * name in Org_Info and Admin_Info. ToList hands a DataTable to ModelConverter to build the list.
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
    /// 食堂菜单
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("CanteenMenu_Info")]
    public class CanteenMenu_Info : AbsModel
    {
        /// <summary>
        /// 发布对象：0全部 1组织 2人员
        /// </summary>
        [DataMember, TableColumn]
        public int? CanteenMenuUsers { get; set; }

        /// <summary>
        /// 组织机构ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Org_Info", "OrgName", "ID", "", "og")]
        public string CanteenMenuUserID { get; set; }

        /// <summary>
        /// 发布组织
        /// </summary>
        [DataMember]
        public string OrgName { get; set; }

        /// <summary>
        /// 菜单内容
        /// </summary>
        [DataMember, TableColumn]
        public string CanteenMenuContent { get; set; }

        /// <summary>
        /// 菜单日期
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? CanteenMenuDate { get; set; }

        /// <summary>
        /// First of five string picture slots, each a stored column and a serialized DataMember;
        /// the class places no limit on their content, and any slot may be null.
        /// </summary>
        [DataMember, TableColumn]
        public string CanteenMenuPicFirst { get; set; }

        /// <summary>
        /// Second picture slot, stored and serialized like the first.
        /// </summary>
        [DataMember, TableColumn]
        public string CanteenMenuPicSecond { get; set; }

        /// <summary>
        /// Third picture slot; it can be null independently of the other slots.
        /// </summary>
        [DataMember, TableColumn]
        public string CanteenMenuPicThird { get; set; }

        /// <summary>
        /// Fourth picture slot, read and written as its own column.
        /// </summary>
        [DataMember, TableColumn]
        public string CanteenMenuPicFourth { get; set; }

        /// <summary>
        /// Fifth and last picture slot; the class declares no sixth.
        /// </summary>
        [DataMember, TableColumn]
        public string CanteenMenuPicFifth { get; set; }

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
        public static List<CanteenMenu_Info> ToList(DataTable dt)
        {
            // Mapping each DataRow onto these properties is left to ModelConverter.ToList, and so
            // is the result for an empty table.
            return ModelConverter.ToList<CanteenMenu_Info>(dt);
        }
    }
}
