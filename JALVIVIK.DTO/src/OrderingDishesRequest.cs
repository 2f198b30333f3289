/*
 * Request wrapping OrderingDishesModel items in a public field, not a property.
 */
namespace JALVIVIK.DTO
{
    public class OrderingDishesRequest
    {
        public OrderingDishesModel[] models;
    }       
}
