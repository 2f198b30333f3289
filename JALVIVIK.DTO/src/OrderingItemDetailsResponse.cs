/*
 * Returns an array of OrderingItemDetailsModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class OrderingItemDetailsResponse : ResponseBase
    {
        public OrderingItemDetailsModel[] Models { get; set; }
    }
}
