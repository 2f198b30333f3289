namespace JALVIVIK.DTO {
    /// <summary>
    /// 订餐列表响应实体类
    /// </summary>

    public class OrderingDisheslistModel {
        /// <summary> 
        /// 校区ID
        /// </summary>
        public string MerchantID { set; get; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { set; get; }

        /// <summary>
        /// 订单号:带校区校验前缀
        /// </summary>
        public string ID { set; get; }

        /// <summary>
        /// 交易金额
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// 支出金额（透支金额）
        /// </summary>
        public string DecAmount { get; set; }
        
        /// <summary>
        /// 支出金额（补助金额）
        /// </summary>
        public string DecSubsidiesAmount { set; get; }

        /// <summary>
        /// 支出金额（赠送金额）
        /// </summary>
        public string DecGiftAmount { get; set; }
      
        /// <summary>
        /// 收入金额（不计入）
        /// </summary>
        public string IncAmount { set; get; }
        
        /// <summary>
        /// 收入金额（补助金额）
        /// </summary> 
        public string IncSubsidiesAmount { get; set; }
        
        /// <summary>
        /// 收入金额（赠送金额）
        /// </summary> 
        public string IncGiftAmount { set; get; }
        
        
        /// <summary>
        /// 支付状态0-未支付；1-已支付
        /// </summary>
        public string PayState { set; get; }
        
        /// <summary>
        /// 支付方式   0-微信支付；1-支付宝支付
        /// </summary>
        public string PayType { set; get; }

        /// <summary>
        /// 订餐编号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 支付订单号
        /// </summary>
        public string PayOrderNo { get; set; }

        /// <summary>
        /// 支付时间
        /// </summary>
        public string PayTime { set; get; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public string RefundAmount { get; set; }

        /// <summary>
        /// 退款订单号
        /// </summary>
        public string RefundOrderNo { get; set; }

        /// <summary>
        /// 退订时间
        /// </summary>
        public string RefundTime { get; set; }

        /// <summary>
        /// 订餐类型
        /// </summary>
        public string OrderingMtealsType { set; get; }

        /// <summary> 
        /// 用餐类型 
        /// </summary>
        public string MealType { set; get; }

        /// <summary>
        /// 订餐时间
        /// </summary>
        public string OrderingMtealsTime { set; get; }
        /// <summary> 
        /// 1-订餐 2-订准点餐
        /// </summary> 
        public string ChargingType { set; get; }

        /// <summary> 
        /// 是否已取餐  0-未取餐 1-已取餐
        /// </summary>
        public string IsTakeMeals { set; get; }

        /// <summary>
        /// 取餐时间
        /// </summary>
        public string TakeMealsTime { set; get; }

        /// <summary>
        /// 取消订单时间
        /// </summary>
        public string CancelTime { set; get; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate { set; get; }
        /// <summary> 
        /// 0-到店取，1-外卖
        /// </summary>
        public int MealMode { set; get; }

        /// <summary> 
        /// 收件人
        /// </summary>
        public string ContactsUser { set; get; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ContactsPhp { set; get; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        public string DeliveryAddress { set; get; }

        /// <summary>
        /// 打包费
        /// </summary>
        public decimal PackingFee { set; get; }

        /// <summary>
        /// 配送费
        /// </summary>
        public decimal DeliveryFee { set; get; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Notes { set; get; }
        /// <summary>
        /// 取餐码
        /// </summary>
        public string PickupMealCode { set; get; }
        /// <summary>
        /// 存放餐状态，0-已取走；1-已放入指定餐柜
        /// </summary>
        public int StorageMealState { set; get; }
        /// <summary>
        /// 存放餐时间
        /// </summary>
        public string StorageMealTime { set; get; }
        /// <summary>
        /// 取餐时间
        /// </summary>
        public string PickupMealTime { set; get; }
        /// <summary>
        /// 餐柜编号
        /// </summary>
        public string CabinetNo { set; get; }
        /// <summary>
        /// 餐柜地址
        /// </summary>
        public string LockerAddress { set; get; }

        /// <summary>
        /// 关联订单号
        /// </summary>
        public string OrderId { set; get; }
        
        /// <summary>
        /// 食堂柜机ID
        /// </summary>
        public string DiningCabinetID { set; get; }
    }
}
