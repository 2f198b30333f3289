using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 楼栋信息
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("Building_Info")]
    public class Building_Info : AbsModel
    {
        /// <summary>
        /// 区域信息ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Area_Info", "AreaName", "ID", "", "ar")]
        public string AreaID { get; set; }

        /// <summary>
        /// 所属区域
        /// </summary>
        [DataMember]
        public string AreaName { get; set; }

        /// <summary>
        /// 楼栋编号
        /// </summary>
        [DataMember, TableColumn]
        public string BuildNo { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [DataMember, TableColumn]
        public string Addr { get; set; }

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
        /// 数据表转实体列表
        /// </summary>
        public static List<Building_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<Building_Info>(dt);
        }
    }
}
