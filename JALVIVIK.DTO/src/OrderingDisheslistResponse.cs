/*
 * Returns an array of DetailsModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class OrderingDisheslistResponse : ResponseBase
    {
        public DetailsModel[] Models { get; set; }
    }
}
