/*
 * Maps one dish row, with its type, prices, fees, descriptions and up to four images, and turns
 * DataTable results into lists of it. It sits on both sides of a lookup. FoodTypeID declares a
 * ForeignKey into FoodType_Info that selects FoodTypeName, which matches the non-column property
 * of the same name here. FoodGrounding_Info and FoodSupply_Info point their FoodID ForeignKeys at
 * this table and select FoodNo and FoodName. Renaming those two columns would leave that attribute
 * text out of step. ModifyBy and OperatorName follow the same Admin_Info alias pattern as the
 * other models.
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
    /// 菜品信息
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("Food_Info")]
    public class Food_Info : AbsModel
    {
        /// <summary>
        /// 菜品类别ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("FoodType_Info", "FoodTypeName", "ID", "", "ft")]
        public string FoodTypeID { get; set; }

        /// <summary>
        /// 所属系列
        /// </summary>
        [DataMember]
        public string FoodTypeName { get; set; }

        /// <summary>
        /// Plain string column with no ForeignKey, unlike FoodTypeID, so no joined columns are
        /// declared for it and nothing here checks its value.
        /// </summary>
        [DataMember, TableColumn]
        public string CanteenID { get; set; }

        /// <summary>
        /// 菜品编号
        /// </summary>
        [DataMember, TableColumn]
        public string FoodNo { get; set; }

        /// <summary>
        /// 菜品名称
        /// </summary>
        [DataMember, TableColumn]
        public string FoodName { get; set; }

        /// <summary>
        /// 原价
        /// </summary>
        [DataMember, TableColumn]
        public decimal? CostPrice { get; set; }

        /// <summary>
        /// 折扣价
        /// </summary>
        [DataMember, TableColumn]
        public decimal? DiscountPrice { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// 包装费
        /// </summary>
        [DataMember, TableColumn]
        public decimal? PackingFee { get; set; }

        /// <summary>
        /// 派送费
        /// </summary>
        [DataMember, TableColumn]
        public decimal? DeliveryFee { get; set; }

        /// <summary>
        /// 营业价值
        /// </summary>
        [DataMember, TableColumn]
        public string Nutritive { get; set; }

        /// <summary>
        /// 菜品介绍
        /// </summary>
        [DataMember, TableColumn]
        public string FoodDetailed { get; set; }

        /// <summary>
        /// 食材公示
        /// </summary>
        [DataMember, TableColumn]
        public string FoodMaterials { get; set; }

        /// <summary>
        /// 负责人
        /// </summary>
        [DataMember, TableColumn]
        public string Personliable { get; set; }

        /// <summary>
        /// First of four fixed image slots, each its own nullable string column rather than an
        /// entry in a list.
        /// </summary>
        [DataMember, TableColumn]
        public string FoodPic1 { get; set; }

        /// <summary>
        /// Independent of FoodPic1; it can hold a value while earlier slots are null.
        /// </summary>
        [DataMember, TableColumn]
        public string FoodPic2 { get; set; }

        /// <summary>
        /// Third slot, under the same rules; the class neither orders nor validates the image
        /// strings.
        /// </summary>
        [DataMember, TableColumn]
        public string FoodPic3 { get; set; }

        /// <summary>
        /// Last slot, so a dish can carry at most four images unless a property and column are
        /// added.
        /// </summary>
        [DataMember, TableColumn]
        public string FoodPic4 { get; set; }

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
        public static List<Food_Info> ToList(DataTable dt)
        {
            // Passes dt straight to ModelConverter.ToList<Food_Info>. Whether joined values such
            // as FoodTypeName or OperatorName get set depends on the columns in dt and on the
            // converter, not on this method.
            return ModelConverter.ToList<Food_Info>(dt);
        }
    }
}
