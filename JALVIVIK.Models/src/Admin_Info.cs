using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 操作员（登录账户）信息
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("Admin_Info")]
    public class Admin_Info : AbsModel
    {
        /// <summary>
        /// 登录账户
        /// </summary>
        [DataMember, TableColumn]
        public string Account { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember, TableColumn]
        public string AdminName { get; set; }

        /// <summary>
        /// 登录密码：MD5(账户+密码+密钥)
        /// </summary>
        [DataMember, TableColumn]
        public string LoginPwd { get; set; }

        /// <summary>
        /// 角色信息ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Role_Info", "RoleName", "ID", "", "ro")]
        public string RoleID { get; set; }

        /// <summary>
        /// 所属角色
        /// </summary>
        [DataMember]
        public string RoleName { get; set; }

        /// <summary>
        /// 营业网点信息ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Business_Info", "BusinessName", "ID", "", "bs")]
        public string BusinessID { get; set; }

        /// <summary>
        /// 所属区域
        /// </summary>
        [DataMember]
        public string BusinessName { get; set; }

        /// <summary>
        /// 组织机构ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Org_Info", "OrgName", "ID", "", "og")]
        public string OrgID { get; set; }

        /// <summary>
        /// 所属组织
        /// </summary>
        [DataMember]
        public string OrgName { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        [DataMember, TableColumn]
        public string ContactInfo { get; set; }

        /// <summary>
        /// 权限类型：0全部 1个人 2本营业组 3本营业点
        /// </summary>
        [DataMember, TableColumn]
        public int? PermissionType { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        [DataMember, TableColumn]
        public string JobNo { get; set; }

        /// <summary>
        /// 是否校验登录IP
        /// </summary>
        [DataMember, TableColumn]
        public int? IsCheckIP { get; set; }

        /// <summary>
        /// 最后登录IP
        /// </summary>
        [DataMember, TableColumn]
        public string LastLoginIP { get; set; }

        /// <summary>
        /// 当前登录IP
        /// </summary>
        [DataMember, TableColumn]
        public string CurrLoginIP { get; set; }

        /// <summary>
        /// 最后登录时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? LastLoginTime { get; set; }

        /// <summary>
        /// 登录次数
        /// </summary>
        [DataMember, TableColumn]
        public int? LoginCount { get; set; }

        /// <summary>
        /// 登录状态
        /// </summary>
        [DataMember, TableColumn]
        public int? LoginState { get; set; }

        /// <summary>
        /// 背景
        /// </summary>
        [DataMember, TableColumn]
        public string Background { get; set; }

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
        /// 备注
        /// </summary>
        [DataMember, TableColumn]
        public string Remarks { get; set; }

        /// <summary>
        /// 权限类型名称
        /// </summary>
        public string PermissionTypeText
        {
            get
            {
                switch (PermissionType)
                {
                    case 0: return "全部";
                    case 1: return "个人";
                    case 2: return "本营业组";
                    case 3: return "本营业点";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<Admin_Info> ToList(DataTable dt)
        {
            return ModelConverter.ToList<Admin_Info>(dt);
        }
    }
}
