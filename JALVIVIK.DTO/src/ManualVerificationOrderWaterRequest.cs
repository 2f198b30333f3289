/*
 * Request carrying only the bottled-water order number to verify manually.
 */
namespace JALVIVIK.DTO
{
    public class ManualVerificationOrderWaterRequest
    {
        /// <summary>
        /// 瓶装水点餐订单号
        /// </summary>
        public string OrderNo { get; set; }
    }
}
