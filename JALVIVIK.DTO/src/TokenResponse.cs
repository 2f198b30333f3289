/*
 * Returns a token and its validity date, both as strings.
 */
namespace JALVIVIK.DTO
{
    public class TokenResponse : ResponseBase
    {
        public string Token { get; set; }
        public string ValidityDate { get; set; }
    }
}
