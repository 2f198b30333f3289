/*
 * Returns an array of OrderingdDishesModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class OrderingdDishesResponse : ResponseBase
    {
        public OrderingdDishesModel[] Models { get; set; }

    }
}
