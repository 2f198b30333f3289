/*
 * Returns an array of OrderMealStatisticsModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class OrderMealStatisticsResponse : ResponseBase
    {
        public OrderMealStatisticsModel[] Models { get; set; }
    }
}
