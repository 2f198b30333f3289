/*
 * Returns an array of RechargeGiftInfoModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class RechargeGiftInfoResponse : ResponseBase
    {
        public RechargeGiftInfoModel[] Models { get; set; }
    }
}
