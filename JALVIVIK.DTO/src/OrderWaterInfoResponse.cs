/*
 * Returns an array of OrderWaterInfoModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class OrderWaterInfoResponse : ResponseBase
    {
        public OrderWaterInfoModel[] Models { get; set; }
    }
}
