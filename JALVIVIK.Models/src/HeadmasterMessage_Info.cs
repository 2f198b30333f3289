/*
 * Describes one headmaster message: its text, up to five picture fields, and an audience chosen by
 * MessageUsers (0 all, 1 organisation, 2 persons). MessageUserID has a ForeignKey to Org_Info that
 * names OrgName, which is also the name of the OrgName property, and that property has no
 * TableColumn. ModifyBy pairs with OperatorName the same way through Admin_Info. MemberIDArray is
 * not a table column and travels only as a serialized member. ToList converts a DataTable through
 * ModelConverter.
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
    /// 校长信箱（留言）
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("HeadmasterMessage_Info")]
    public class HeadmasterMessage_Info : AbsModel
    {
        /// <summary>
        /// 发布对象：0全部 1组织 2人员
        /// </summary>
        [DataMember, TableColumn]
        public int? MessageUsers { get; set; }

        /// <summary>
        /// 组织机构ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Org_Info", "OrgName", "ID", "", "og")]
        public string MessageUserID { get; set; }

        /// <summary>
        /// 所属组织
        /// </summary>
        [DataMember]
        public string OrgName { get; set; }

        /// <summary>
        /// 留言内容
        /// </summary>
        [DataMember, TableColumn]
        public string MessageContent { get; set; }

        /// <summary>
        /// The five picture fields are separate string columns, so one row holds at most five
        /// pictures; a sixth would need a new column both here and in the table.
        /// </summary>
        [DataMember, TableColumn]
        public string MessagePicFirst { get; set; }

        [DataMember, TableColumn]
        public string MessagePicSecond { get; set; }

        [DataMember, TableColumn]
        public string MessagePicThird { get; set; }

        [DataMember, TableColumn]
        public string MessagePicFourth { get; set; }

        [DataMember, TableColumn]
        public string MessagePicFifth { get; set; }

        /// <summary>
        /// Has DataMember but not TableColumn, so it is serialized with the object but is not one
        /// of HeadmasterMessage_Info's columns. The separate HeadmasterMessageUserlist_Info model
        /// has the HeadmasterMessageID and MemberID columns.
        /// </summary>
        [DataMember]
        public string[] MemberIDArray { get; set; }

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
        public static List<HeadmasterMessage_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<HeadmasterMessage_Info>(dt);
        }
    }
}
