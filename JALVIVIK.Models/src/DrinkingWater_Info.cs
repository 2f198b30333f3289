/*
 * Maps one bottled-water product row and turns DataTable results into lists of it. Two properties
 * are DataMember without TableColumn. OperatorName has a name matching the alias in the ForeignKey
 * on ModifyBy, which points at Admin_Info. SalesQuantity is serialized but not declared as a
 * column of DrinkingWater_Info. CostPrice, DiscountPrice, Quantity and DeliveryFee are nullable
 * decimals, and nothing here derives one from another. A DiscountPrice above CostPrice, or a null
 * price, is therefore accepted as it stands.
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
    /// 桶装水商品
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("DrinkingWater_Info")]
    public class DrinkingWater_Info : AbsModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember, TableColumn]
        public string WaterNo { get; set; }

        /// <summary>
        /// 货物名称
        /// </summary>
        [DataMember, TableColumn]
        public string WaterName { get; set; }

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
        /// 销量
        /// </summary>
        [DataMember]
        public decimal? SalesQuantity { get; set; }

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
        /// 产品介绍
        /// </summary>
        [DataMember, TableColumn]
        public string Introduction { get; set; }

        /// <summary>
        /// First of three fixed image slots. Each slot is its own nullable string column rather
        /// than an entry in a collection, and the class neither orders nor validates them.
        /// </summary>
        [DataMember, TableColumn]
        public string WaterPic1 { get; set; }

        /// <summary>
        /// Second image slot, independent of the first: it can hold a value while WaterPic1 is
        /// null.
        /// </summary>
        [DataMember, TableColumn]
        public string WaterPic2 { get; set; }

        /// <summary>
        /// Last slot. Because the images are separate properties rather than a list, a fourth image
        /// would need another property and column.
        /// </summary>
        [DataMember, TableColumn]
        public string WaterPic3 { get; set; }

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
        public static List<DrinkingWater_Info> ToList(DataTable dt)
        {
            // Passes dt unchanged to ModelConverter.ToList<DrinkingWater_Info>. SalesQuantity is
            // not a column of this table, so whether it gets filled depends on the columns in dt
            // and on the converter, not on this method.
            return ModelConverter.ToList<DrinkingWater_Info>(dt);
        }
    }
}
