/*
 * Sends one person's record for a merchant, giving organisation, post and card type by name, with
 * ValidityPeriod as a string and a SyncState integer.
 */
namespace JALVIVIK.DTO
{
    public class PersonnelInfoRequest
    {
        public string MerchantID { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public string OrgName { get; set; }
        public string PostName { get; set; }
        public string CardTypeName { get; set; }
        public string MemberCardNo { get; set; }
        public string IDNO { get; set; }
        public string Phone { get; set; }
        public string ValidityPeriod { get; set; }
        public int SyncState { get; set; }
    }
}
