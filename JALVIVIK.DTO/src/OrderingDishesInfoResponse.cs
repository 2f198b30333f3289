/*
 * Returns an array of OrderingDisheslistModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class OrderingDishesInfoResponse : ResponseBase
    {
        public OrderingDisheslistModel[] Models { get; set; }
    }

}
