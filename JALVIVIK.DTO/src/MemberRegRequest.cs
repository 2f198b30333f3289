namespace JALVIVIK.DTO
{
    /// <summary>
    /// Member sign-up data. Sex is 1 or 2 and defaults to 0 when unset.
    /// </summary>
    public class MemberRegRequest
    {
        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantID { get; set; }           //商户ID
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberNo { get; set; }             //会员Id
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName { get; set; }           //会员姓名
        /// <summary>
        /// 会员身份证号
        /// </summary>
        public string IDNO { get; set; }                 //会员IDNO
        /// <summary>
        /// 性别(1=>男,2=>女)
        /// </summary>
        public int Sex { get; set; }                     //性别(1=>男,2=>女)
        /// <summary>
        /// 手机号
        /// </summary>
        public string Phone { get; set; }                //手机号
        /// <summary>
        /// 微信OpenID
        /// </summary>
        public string OpenID { get; set; }               //微信OpenID
        /// <summary>
        /// MemberCardNo carries no description here.
        /// </summary>
        public string MemberCardNo { get; set; } 
    }
}
