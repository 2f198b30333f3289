namespace JALVIVIK.DTO
{
    /// <summary>
    /// Login result giving the member, organization and role. RoleType is a string.
    /// </summary>
    public class CalviToAppletLoginResponse : ResponseBase
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }
        /// <summary>
        /// 组织ID
        /// </summary>
        public string OrgID { get; set; }
        /// <summary>
        /// 角色
        /// </summary>
        public string RoleType { get; set; }
    }
}
