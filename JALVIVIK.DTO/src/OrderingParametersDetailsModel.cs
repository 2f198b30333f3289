namespace JALVIVIK.DTO
{
    public class OrderingParametersDetailsModel
    {
        /// <summary>
        /// 商户ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 收费类型   1=>送餐场景  2=>自取场景
        /// </summary>
        public int ChargingType { get; set; }
        /// <summary>
        /// 早餐手续费
        /// </summary>
        public decimal OrderingFeeFri { get; set; }
        /// <summary>
        /// 午餐手续费
        /// </summary>
        public decimal OrderingSecond { get; set; }
        /// <summary>
        /// 晚餐手续费
        /// </summary>
        public decimal OrderingFeeThird { get; set; }
        /// <summary>
        /// 宵夜手续费
        /// </summary>
        public decimal OrderingFeeFourth { get; set; }
        /// <summary>
        /// 点餐天数 0=>当天  1=>前一天  2=>前两天  3=>前三天   4=>前四天   5=>前五天  6=>前六天  7=>前七天
        /// </summary>
        public int OrderMealDays { get; set; }
        /// <summary>
        /// 退餐截至天数   0=>当天  1=>前一天  2=>前两天  3=>前三天   4=>前四天   5=>前五天  6=>前六天  7=>前七天
        /// </summary>
        public int Returndays { get; set; }
        /// <summary>
        /// 扣款优先级   1=>补贴  2=>赠送金额
        /// </summary>
        public int DeductionPriority { get; set; }              //扣款优先级   1=>补贴  2=>赠送金额
        /// <summary>
        /// 订餐时间 - 开始时间
        /// </summary>
        public string StartTimeFri { get; set; }
        /// <summary>
        /// 订餐时间 - 结束时间
        /// </summary>
        public string EndTimeFri { get; set; }
        /// <summary>
        /// 订餐时间 - 开始时间
        /// </summary>
        public string StartTimeSecond { get; set; }
        /// <summary>
        /// 订餐时间 - 结束时间
        /// </summary>
        public string EndTimeSecond { get; set; }
        /// <summary>
        /// 订餐时间 - 开始时间
        /// </summary>
        public string StartTimeThird { get; set; }
        /// <summary>
        /// 订餐时间 - 结束时间
        /// </summary>
        public string EndTimeThird { get; set; }
        /// <summary>
        /// 订餐时间 - 开始时间
        /// </summary>
        public string StartTimeFourth { get; set; }
        /// <summary>
        /// 订餐时间 - 结束时间
        /// </summary>
        public string EndTimeFourth { get; set; }
        /// <summary>
        /// 取餐时间 - 开始时间
        /// </summary>
        public string TakeMealStartTimeFri { get; set; }
        /// <summary>
        /// 取餐时间 - 结束时间
        /// </summary>
        public string TakeMealEndTimeFri { get; set; }
        /// <summary>
        /// 取餐时间 - 开始时间
        /// </summary>
        public string TakeMealStartTimeSecond { get; set; }
        /// <summary>
        /// 取餐时间 - 结束时间
        /// </summary>
        public string TakeMealEndTimeSecond { get; set; }
        /// <summary>
        /// 取餐时间 - 开始时间
        /// </summary>
        public string TakeMealStartTimeThird { get; set; }
        /// <summary>
        /// 取餐时间 - 结束时间
        /// </summary>
        public string TakeMealEndTimeThird { get; set; }
        /// <summary>
        /// 取餐时间 - 开始时间
        /// </summary>
        public string TakeMealStartTimeFourth { get; set; }
        /// <summary>
        /// 取餐时间 - 结束时间
        /// </summary>
        public string TakeMealEndTimeFourth { get; set; }
        /// <summary>
        /// 是否可订早餐    1=>是    0=>否
        /// </summary>
        public int IsBreakfast { get; set; }
        /// <summary>
        /// 是否可订午餐    1=>是    0=>否
        /// </summary>
        public int IsLunch { get; set; }
        /// <summary>
        /// 是否可订晚餐    1=>是    0=>否
        /// </summary>
        public int IsDinner { get; set; }
        /// <summary>
        /// 是否可订宵夜    1=>是    0=>否
        /// </summary>
        public int IsMidnightSnack { get; set; }
        /// <summary>
        /// 是否可订周六    1=>是    0=>否
        /// </summary>
        public int IsSaturday { get; set; }
        /// <summary>
        /// 是否可订周日    1=>是    0=>否
        /// </summary>
        public int IsSunday { get; set; }
        /// <summary>
        /// 是否允许预约超时    1=>是    0=>否
        /// </summary>
        public int IsOutTime { get; set; }
        /// <summary>
        /// 是否强制绑定菜谱   1=>是    0=>否
        /// </summary>
        public int IsBindingMenu { get; set; }
        /// <summary>
        /// 早餐名称
        /// </summary>
        public string PeriodNameFirst { get; set; }
        /// <summary>
        /// 午餐名称
        /// </summary>
        public string PeriodNameSecond { get; set; }
        /// <summary>
        /// 晚餐名称
        /// </summary>
        public string PeriodNameThird { get; set; }
        /// <summary>
        /// 宵夜名称
        /// </summary>
        public string PeriodNameFourth { get; set; }
        /// <summary>
        /// 早餐订餐数量
        /// </summary>
        public decimal OrderMealsCountFri { get; set; }
        /// <summary>
        /// 午餐订餐数量
        /// </summary>
        public decimal OrderMealsCountSecond { get; set; }
        /// <summary>
        /// 晚餐订餐数量
        /// </summary>
        public decimal OrderMealsCountThird { get; set; }
        /// <summary>
        /// 宵夜订餐数量
        /// </summary>
        public decimal OrderMealsCountFourth { get; set; }    
        /// <summary>
        /// 早餐不允许退餐分钟数
        /// </summary>
        public int NotAllowedReturnMealMinuteFri{ get; set; }
        /// <summary>
        /// 午餐不允许退餐分钟数
        /// </summary>
        public int NotAllowedReturnMealMinuteSecond { get; set; }
        /// <summary>
        /// 晚餐不允许退餐分钟数
        /// </summary>
        public int NotAllowedReturnMealMinuteThird { get; set; }
        /// <summary>
        /// 宵夜不允许退餐分钟数
        /// </summary>
        public int NotAllowedReturnMealMinuteFourth { get; set; }  
    }
}
