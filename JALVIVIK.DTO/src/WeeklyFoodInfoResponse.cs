/*
 * Returns an array of WeeklyFoodInfoModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class WeeklyFoodInfoResponse : ResponseBase
    {
        public WeeklyFoodInfoModel[] Models { get; set; }
    }
}
