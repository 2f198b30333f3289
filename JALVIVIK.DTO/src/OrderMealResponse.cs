/*
 * Returns an array of OrderMealModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class OrderMealResponse : ResponseBase
    {
        public OrderMealModel[] Models { get; set; }
    }
}
