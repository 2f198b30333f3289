/*
 * Carries one member's record flattened straight onto the response, next to the inherited status
 * fields, rather than inside a Models array. Money and counter fields such as Balance, Subsidies,
 * Times and Integral are strings, so parsing and formatting are left to each side.
 */
namespace JALVIVIK.DTO
{
    public class MemberDetailsResponse : ResponseBase
    {
        public string ID { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public string EnglishNames { get; set; }
        public int Sex { get; set; }
        public string IDNO { get; set; }
        public string Phone { get; set; }
        public int MemberState { get; set; }
        public string MemberCardNo { get; set; }
        public string MemberCardSN { get; set; }
        public string Balance { get; set; }
        public string Subsidies { get; set; }
        public string Times { get; set; }
        public string GiftBalance { get; set; }
        public string ReservedAmount { get; set; }
        public string Integral { get; set; }
        public string Deposit { get; set; }
        public string LimitMoney { get; set; }
        public string LimitTime { get; set; }
        public string AccountTime { get; set; }
        public string Period { get; set; }
        public string CardType { get; set; }
        public string Address { get; set; }
        public string PostID { get; set; }
        public string OrgID { get; set; }
        public string BusinessName { get; set; }
        public string ReservedFieldsFri { get; set; }
        public string ReservedFieldsSec { get; set; }
        public string ReservedFieldsThri { get; set; }
        /// <summary>
        /// OpenIDFri, OpenIDSec and OrgName are the only fields here that MemberListMode lacks; the
        /// rest match it name for name.
        /// </summary>
        public string OpenIDFri { get; set; }
        public string OpenIDSec { get; set; }
        public string OrgName { get; set; }
    }
}
