/*
 * Returns a member's account number and signing code with the shared status.
 */
namespace JALVIVIK.DTO
{
    public class SigningStatusResponse:ResponseBase
    {
        public string MemberID { get; set; }
        public string AccountNo { get; set; }
        public string SigningCode { get; set; }
    }
}
