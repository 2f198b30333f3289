/*
 * Returns weekly menu rows, each with a menu name, a date range and a date as strings, a MealType
 * int and its Dishes as one string.
 */
namespace JALVIVIK.DTO
{
    public class WeeklyMenuInfoResponse : ResponseBase
    {
        public WeeklyMenuInfoModel[] Models { get; set; }
    }
    public class WeeklyMenuInfoModel
    {
        public string ID { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string MenuName { get; set; }
        public string MenuDate { get; set; }
        public int MealType { get; set; }
        public string Dishes { get; set; }
    }
}
