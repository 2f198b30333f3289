/*
 * Entity for the CCBReconciliation_Info table, with its string ID key inherited from AbsModel.
 * Each property marked TableColumn is a stored column. OperatorName has only DataMember, so it is
 * serialized without being one of the table's own columns, and its name matches the "AdminName as
 * OperatorName" alias in ModifyBy's ForeignKey on Admin_Info. The payment fields are nullable, so
 * an unset amount, time or state is null rather than zero or a default date. PayAmount is decimal,
 * so money values keep exact base-ten digits.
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
    /// 建行对账流水
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("CCBReconciliation_Info")]
    public class CCBReconciliation_Info : AbsModel
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        [DataMember, TableColumn]
        public string UserNo { get; set; }

        /// <summary>
        /// 缴费类目
        /// </summary>
        [DataMember, TableColumn]
        public string PayCategory { get; set; }

        /// <summary>
        /// 银行流水号
        /// </summary>
        [DataMember, TableColumn]
        public string BankSerialNo { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? PayAmount { get; set; }

        /// <summary>
        /// 支付时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? PayTime { get; set; }

        /// <summary>
        /// 对账结果
        /// </summary>
        [DataMember, TableColumn]
        public int? ReconciliationState { get; set; }

        /// <summary>
        /// RecordID is stored as a plain string column. Unlike ModifyBy it has no ForeignKey
        /// attribute, so nothing in this class ties it to another table or pairs it with a name
        /// property.
        /// </summary>
        [DataMember, TableColumn]
        public string RecordID { get; set; }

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
        public static List<CCBReconciliation_Info> ToList(DataTable dt)
        {
            // Every entity here makes this same generic ModelConverter call and changes only the
            // type argument. That argument makes the result a List<CCBReconciliation_Info>, with
            // one instance per converted row.
            return ModelConverter.ToList<CCBReconciliation_Info>(dt);
        }
    }
}
