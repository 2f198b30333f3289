/*
 * Returns an array of OrderingParametersDetailsModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class OrderingParametersDetailsResponse : ResponseBase
    {
        public OrderingParametersDetailsModel[] Models { get; set; }
    }
}
