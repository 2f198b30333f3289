namespace JALVIVIK.DTO {
    /// <summary>
    /// 订餐请求实体类
    /// </summary>

	public class OrderingDishesModel {
        /// <summary>
        /// 校区ID
        /// </summary>
        public string MerchantID { get;set;}

        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }

	    /// <summary>
	    /// The dish lines are a public field, not a property, and carry no initializer, so they are
	    /// null until a caller assigns them. Some serializers handle fields differently from
	    /// properties, and code that loops over them must allow for null as well as an empty array.
	    /// </summary>
	    public OrderingFoodListModel[] models;

        /// <summary>
        /// 交易金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 下单日期
        /// </summary>
        public string RequestTime { get; set; }

        /// <summary>
        /// 订餐编号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 0-到店取，1-外卖
        /// </summary>
        public int MealMode { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        public string ContactsUser { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ContactsPhp { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        public string DeliveryAddress { get; set; }

        /// <summary>
        /// 打包费
        /// </summary>
        public decimal PackingFee { get; set; }

        /// <summary>
        /// 配送费
        /// </summary>
        public decimal DeliveryFee { get; set; }
         
        /// <summary>
        /// 备注
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// 订餐类型，1-套餐订餐；2-菜品订餐
        /// </summary>
        public int OrderingMtealsType { get; set; }
        /// <summary> 
        /// 用餐类型 
        /// </summary>
        public int MealType { get; set; }

        /// <summary>
        /// 订餐时间
        /// </summary>
        public string OrderingMtealsTime { get; set; }
        /// <summary>
        /// 取餐开始时间
        /// </summary>
        public string MealPickUpStartTime { set; get; }
        /// <summary>
        /// 取餐结束时间
        /// </summary>
        public string MealPickUpEndTime { set; get; }
        /// <summary> 
        /// 收费类型0-订餐；1-订准点餐
        /// </summary> 
        public int ChargingType { get; set; }
    }
}
