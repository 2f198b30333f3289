/*
 * Returns a list of members as MemberListMode rows under the shared response status. Each row
 * mirrors MemberDetailsResponse field for field, except that it has no OpenIDFri, OpenIDSec or
 * OrgName.
 */
namespace JALVIVIK.DTO
{
    public class MemberListResponse : ResponseBase
    {
        /// <summary>
        /// Null on a new instance, so consumers must handle both a null and an empty array.
        /// </summary>
        public MemberListMode[] Models { get; set; }
    }

    public class MemberListMode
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
        /// <summary>
        /// As in MemberDetailsResponse, money and count fields are strings, so no numeric range is
        /// enforced here.
        /// </summary>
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
    }
}
