/*
 * Returns per-meal-type counts of orders, meals taken and cancellations. The rows match
 * OrderingRecordModel without its ID and OrgName.
 */
namespace JALVIVIK.DTO
{
    public class StatisticsDepartOrderingResponse : ResponseBase
    {
        public StatisticsDepartOrderingModel[] Models { get; set; }

    }
    public class StatisticsDepartOrderingModel
    {
        public int MealType { get; set; }
        public int MealOrdersNo { get; set; }
        public int TakingMealNo { get; set; }
        public int CancelMealNo { get; set; }
    }
}
