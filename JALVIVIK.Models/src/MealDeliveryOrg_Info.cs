/*
 * Maps one row of the MealDeliveryOrg_Info table, linking a MealDeliveryID to an OrgID alongside
 * the shared audit and merchant columns. Members marked TableColumn are the table's own columns.
 * OperatorName carries only DataMember, and its name matches the alias in ModifyBy's ForeignKey
 * against Admin_Info. ToList turns a DataTable into a list of these.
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
    /// 送餐点组织
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("MealDeliveryOrg_Info")]
    public class MealDeliveryOrg_Info : AbsModel
    {
        /// <summary>
        /// A plain string column with no ForeignKey attribute, so unlike ModifyBy no display name
        /// is declared to come with it.
        /// </summary>
        [DataMember, TableColumn]
        public string MealDeliveryID { get; set; }

        /// <summary>
        /// Stored the same way as MealDeliveryID: a string ID with no join declared.
        /// </summary>
        [DataMember, TableColumn]
        public string OrgID { get; set; }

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
        public static List<MealDeliveryOrg_Info> ToList(DataTable dt)
        {
            // Delegates the whole conversion to ModelConverter, typed to this class. What an empty
            // or null table yields is decided there.
            return ModelConverter.ToList<MealDeliveryOrg_Info>(dt);
        }
    }
}
