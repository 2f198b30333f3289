using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 物品寄送（家属送物）登记
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("Deliveries_Info")]
    public class Deliveries_Info : AbsModel
    {
        [DataMember, TableColumn]
        public string MemberID { get; set; }

        /// <summary>
        /// 送物人姓名
        /// </summary>
        [DataMember, TableColumn]
        public string DeliveriesName { get; set; }

        /// <summary>
        /// 送物人证件号
        /// </summary>
        [DataMember, TableColumn]
        public string DeliveriesIDNO { get; set; }

        /// <summary>
        /// 送物人电话
        /// </summary>
        [DataMember, TableColumn]
        public string DeliveriesPhone { get; set; }

        /// <summary>
        /// 送物人地址
        /// </summary>
        [DataMember, TableColumn]
        public string DeliveriesAddr { get; set; }

        /// <summary>
        /// 与收物人关系
        /// </summary>
        [DataMember, TableColumn]
        public string FamilyRelations { get; set; }

        /// <summary>
        /// 消费现金
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 实收金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? ReceiptsAmount { get; set; }

        /// <summary>
        /// 寄送方式：1邮寄 0现场
        /// </summary>
        [DataMember, TableColumn]
        public int? DeliveryMethod { get; set; }

        /// <summary>
        /// 监室号
        /// </summary>
        [DataMember, TableColumn]
        public string DeliveriesJSH { get; set; }

        /// <summary>
        /// 档案号
        /// </summary>
        [DataMember, TableColumn]
        public string DeliveriesDAH { get; set; }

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
        public static List<Deliveries_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<Deliveries_Info>(dt);
        }
    }
}
