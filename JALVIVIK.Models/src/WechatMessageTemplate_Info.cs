using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 微信消息模板
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("WechatMessageTemplate_Info")]
    public class WechatMessageTemplate_Info : AbsModel
    {
        /// <summary>
        /// 模版类型
        /// </summary>
        [DataMember, TableColumn]
        public int? TemplateType { get; set; }

        /// <summary>
        /// 模版ID
        /// </summary>
        [DataMember, TableColumn]
        public string TemplateID { get; set; }

        /// <summary>
        /// 详情跳转地址
        /// </summary>
        [DataMember, TableColumn]
        public string DetailsUrl { get; set; }

        /// <summary>
        /// first
        /// </summary>
        [DataMember, TableColumn]
        public string FontColor { get; set; }

        /// <summary>
        /// keyword1
        /// </summary>
        [DataMember, TableColumn]
        public string FontColor1 { get; set; }

        /// <summary>
        /// keyword2
        /// </summary>
        [DataMember, TableColumn]
        public string FontColor2 { get; set; }

        /// <summary>
        /// keyword3
        /// </summary>
        [DataMember, TableColumn]
        public string FontColor3 { get; set; }

        /// <summary>
        /// keyword4
        /// </summary>
        [DataMember, TableColumn]
        public string FontColor4 { get; set; }

        /// <summary>
        /// keyword5
        /// </summary>
        [DataMember, TableColumn]
        public string FontColor5 { get; set; }

        /// <summary>
        /// keyword6
        /// </summary>
        [DataMember, TableColumn]
        public string FontColor6 { get; set; }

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
        /// 状态：0禁用 1启用
        /// </summary>
        [DataMember, TableColumn]
        public int? IsEnabled { get; set; }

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
        /// 商户ID
        /// </summary>
        [DataMember, TableColumn]
        public string MerchantID { get; set; }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<WechatMessageTemplate_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<WechatMessageTemplate_Info>(dt);
        }
    }
}
