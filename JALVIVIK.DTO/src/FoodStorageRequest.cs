namespace JALVIVIK.DTO
{
    /// <summary>
    /// Record of a meal stored in a pickup locker. It carries both OrderNo and OrderId, both
    /// described as the meal order number. The two times are strings, and StorageMealState defaults
    /// to 0 when unset.
    /// </summary>
    public class FoodStorageRequest
    {
        /// <summary>
        /// 点餐订单号    OrderID
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 智能柜ID
        /// </summary>
        public string DiningCabinetID { get; set; }  
        /// <summary>
        /// 取餐码
        /// </summary>
        public string PickupMealCode { get; set; }  
        /// <summary>
        /// 存餐状态
        /// </summary>
        public int StorageMealState { get; set; }  
        /// <summary>
        /// 存餐时间
        /// </summary>
        public string StorageMealTime { get; set; }  
        /// <summary>
        /// 取餐时间
        /// </summary>
        public string PickupMealTime { get; set; }  
        /// <summary>
        /// 柜子编号
        /// </summary>
        public string CabinetNo { get; set; }  
        /// <summary>
        /// 柜位地址     智能柜地址/XXX柜
        /// </summary>
        public string LockerAddress { get; set; }
        /// <summary>
        /// 点餐订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 终端号
        /// </summary>
        public string MerchantNo { get; set; }
    }
}
