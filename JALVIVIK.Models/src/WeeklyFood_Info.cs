using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 周订餐菜品
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("WeeklyFood_Info")]
    public class WeeklyFood_Info : AbsModel
    {
        /// <summary>
        /// 菜谱日期
        /// </summary>
        [DataMember, TableColumn]
        public string FoodDate { get; set; }

        /// <summary>
        /// 星期
        /// </summary>
        [DataMember, TableColumn]
        public int? WeekNo { get; set; }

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
        /// 名称
        /// </summary>
        [DataMember, TableColumn]
        public string FoodPackage1 { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        [DataMember, TableColumn]
        public decimal? PackagePrice1 { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember, TableColumn]
        public string FoodPackage2 { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        [DataMember, TableColumn]
        public decimal? PackagePrice2 { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember, TableColumn]
        public string FoodPackage3 { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        [DataMember, TableColumn]
        public decimal? PackagePrice3 { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember, TableColumn]
        public string FoodPackage4 { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        [DataMember, TableColumn]
        public decimal? PackagePrice4 { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember, TableColumn]
        public string FoodPackage5 { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        [DataMember, TableColumn]
        public decimal? PackagePrice5 { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember, TableColumn]
        public string FoodPackage6 { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        [DataMember, TableColumn]
        public decimal? PackagePrice6 { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember, TableColumn]
        public string Remarks { get; set; }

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
        /// 数据表转实体列表
        /// </summary>
        public static List<WeeklyFood_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<WeeklyFood_Info>(dt);
        }
    }
}
