/*
 * Response listing MealDeliveryInfoModel delivery addresses in its Models array.
 */
namespace JALVIVIK.DTO
{
    public class MealDeliveryInfoResponse : ResponseBase
    {
        /// <summary>
        /// 收货地址
        /// </summary>
        public MealDeliveryInfoModel[] Models { get; set; }
    }
}
