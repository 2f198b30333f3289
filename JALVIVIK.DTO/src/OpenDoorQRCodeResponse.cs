/*
 * Returns a barCode string and a cardNo alongside the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class OpenDoorQRCodeResponse : ResponseBase
    {
        public string barCode { get; set; }
        public string cardNo { get; set; }
    }
}
