/*
 * Returns an array of RechargeDetailsModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class RechargeDetailsResponse : ResponseBase
    {
        public RechargeDetailsModel[] Models { get; set; }
    }
}
