/*
 * Returns a merchant user's status code, interface URL and merchant number.
 */
namespace JALVIVIK.DTO
{
    public class MerchantUserResponse : ResponseBase
    {
        public int MerchantUserStatus { get; set; }
        public string InterfaceUrl { get; set; }
        public string MerchantNo { get; set; }
    }
}
