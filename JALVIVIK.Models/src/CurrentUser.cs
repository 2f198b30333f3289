using System;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 当前登录用户
    /// </summary>
    [Serializable]
    public class CurrentUser
    {
        /// <summary>
        /// 当前登录用户信息（登录成功后设置）
        /// </summary>
        public static CurrentUser UserModel { get; set; }

        /// <summary>
        /// 当前登录模块（写日志时的日志性质）
        /// </summary>
        public static int LoginModule { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 登录账户
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 角色ID
        /// </summary>
        public string RoleID { get; set; }

        /// <summary>
        /// 所属区域ID
        /// </summary>
        public string BusinessID { get; set; }

        /// <summary>
        /// 所属区域名称
        /// </summary>
        public string BusinessName { get; set; }

        /// <summary>
        /// 权限类型：0全部 1个人 2本营业组 3本营业点
        /// </summary>
        public int PermissionsType { get; set; }

        /// <summary>
        /// 所属组织ID
        /// </summary>
        public string OrgID { get; set; }

        /// <summary>
        /// 所属组织名称
        /// </summary>
        public string OrgName { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantID { get; set; }
    }
}
