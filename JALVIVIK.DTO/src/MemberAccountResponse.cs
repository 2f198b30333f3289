namespace JALVIVIK.DTO
{
    /// <summary>
    /// Account summary. Balance, Subsidies and GiftBalance are strings here, while the history rows
    /// use decimals, so parse them before doing any arithmetic.
    /// </summary>
    public class MemberAccountResponse : ResponseBase
    {
        /// <summary>
        /// 会员ID
        /// </summary>           
        public string ID { get; set; }
        /// <summary>
        /// 会员编号
        /// </summary>
        public string MemberNo { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 拼音
        /// </summary>
        public string EnglishNames { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public string Balance { get; set; }
        /// <summary>
        /// 补贴
        /// </summary>
        public string Subsidies { get; set; }
        /// <summary>
        /// 赠送余额
        /// </summary>
        public string GiftBalance { get; set; }
    }
}
