/*
 * Returns ordering counts per meal type as rows, each giving orders placed, meals taken and meals
 * cancelled for a named organisation.
 */
namespace JALVIVIK.DTO
{
    public class OrderingRecordResponse : ResponseBase
    {
        public OrderingRecordModel[] Models { get; set; }
    }
    public class OrderingRecordModel
    {
        public int MealType { get; set; }
        public string ID { get; set; }
        public string OrgName { get; set; }
        public int MealOrdersNo { get; set; }
        public int TakingMealNo { get; set; }
        public int CancelMealNo { get; set; }
    }
}
