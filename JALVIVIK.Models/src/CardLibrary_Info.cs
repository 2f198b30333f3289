/*
 * Models one card in the card pool table CardLibrary_Info: serial numbers, card number, custom
 * number, class, sale state, and audit and merchant fields. CardClass has a ForeignKey naming
 * DataDictionary_Info and its DictionaryContent column, which matches the DictionaryContent
 * property that has no TableColumn. ModifyBy does the same for Admin_Info and OperatorName.
 * CardSateText turns the numeric CardSate into a display label, and ToList builds instances from a
 * DataTable through ModelConverter.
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
    /// 卡库（卡资源池）
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("CardLibrary_Info")]
    public class CardLibrary_Info : AbsModel
    {
        /// <summary>
        /// 卡序列号
        /// </summary>
        [DataMember, TableColumn]
        public string CardSN { get; set; }

        /// <summary>
        /// 加密序列号
        /// </summary>
        [DataMember, TableColumn]
        public string CardSerialNo { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [DataMember, TableColumn]
        public string CardNo { get; set; }

        /// <summary>
        /// 自定义卡号
        /// </summary>
        [DataMember, TableColumn]
        public int? CustomCardNo { get; set; }

        /// <summary>
        /// 数据字典ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("DataDictionary_Info", "DictionaryContent", "ID", "", "dd")]
        public string CardClass { get; set; }

        /// <summary>
        /// 卡类别
        /// </summary>
        [DataMember]
        public string DictionaryContent { get; set; }

        /// <summary>
        /// 卡状态：0未销售 1已销售 -1已注销 -2坏卡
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
        /// 操作时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>
        [DataMember, TableColumn]
        public string MerchantID { get; set; }

        /// <summary>
        /// 卡状态名称
        /// </summary>
        public string CardSateText
        {
            // Computed from CardSate on every read and has no setter; because it lacks DataMember,
            // data-contract serialization leaves it out.
            get
            {
                // Switches on the nullable CardSate, so null matches no case and falls through to
                // default.
                switch (CardSate)
                {
                    // 0: not yet sold, as in the CardSate comment.
                    case 0: return "未销售";
                    // 1: sold.
                    case 1: return "已销售";
                    // -1: cancelled.
                    case -1: return "已注销";
                    // -2: bad card; for example, CardSate = -2 returns this text.
                    case -2: return "坏卡";
                    // Null or any other value, such as 2, yields an empty string rather than an
                    // exception.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<CardLibrary_Info> ToList(DataTable dt)
        {
            // Forwards the whole DataTable to ModelConverter.ToList; CardSateText has no setter,
            // so it cannot be filled from a row.
            return ModelConverter.ToList<CardLibrary_Info>(dt);
        }
    }
}
