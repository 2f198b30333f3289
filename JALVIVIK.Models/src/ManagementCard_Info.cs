/*
 * Describes one management card: its face number, a function code, the owning admin and a CardSate
 * code, plus the audit, status and merchant columns. AdminID and ModifyBy both carry ForeignKey
 * attributes to Admin_Info's AdminName. AdminID's attribute uses the plain column name, which
 * matches the AdminName property. ModifyBy's attribute aliases it as OperatorName, which matches
 * that property. The two attributes end with different arguments, ad and op. Neither AdminName nor
 * OperatorName is a TableColumn. ToList converts a DataTable through ModelConverter.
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
    /// 管理卡
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("ManagementCard_Info")]
    public class ManagementCard_Info : AbsModel
    {
        /// <summary>
        /// 卡面编号
        /// </summary>
        [DataMember, TableColumn]
        public string CardNo { get; set; }

        /// <summary>
        /// 管理卡功能
        /// </summary>
        [DataMember, TableColumn]
        public int? CardFunctionType { get; set; }

        /// <summary>
        /// 操作员信息ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Admin_Info", "AdminName", "ID", "", "ad")]
        public string AdminID { get; set; }

        /// <summary>
        /// 拥有者
        /// </summary>
        [DataMember]
        public string AdminName { get; set; }

        /// <summary>
        /// Nullable int code, and this class lists no values for it. It is a separate column from
        /// IsEnabled, so the two are set independently.
        /// </summary>
        [DataMember, TableColumn]
        public int? CardSate { get; set; }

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
        public static List<ManagementCard_Info> ToList(DataTable dt)
        {
            // ModelConverter.ToList does all row conversion for this type.
            return ModelConverter.ToList<ManagementCard_Info>(dt);
        }
    }
}
