using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 菜品供应
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("FoodSupply_Info")]
    public class FoodSupply_Info : AbsModel
    {
        /// <summary>
        /// 菜品信息ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Food_Info", "FoodNo,FoodName", "ID", "", "fd")]
        public string FoodID { get; set; }

        /// <summary>
        /// 菜品编号
        /// </summary>
        [DataMember]
        public string FoodNo { get; set; }

        /// <summary>
        /// 菜品名称
        /// </summary>
        [DataMember]
        public string FoodName { get; set; }

        /// <summary>
        /// 餐别：0早餐 1午餐 2晚餐 3夜宵
        /// </summary>
        [DataMember, TableColumn]
        public int? MealType { get; set; }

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
        /// 数据表转实体列表
        /// </summary>
        public static List<FoodSupply_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<FoodSupply_Info>(dt);
        }
    }
}
