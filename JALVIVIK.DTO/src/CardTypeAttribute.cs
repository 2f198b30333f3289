namespace JALVIVIK.DTO {
    /// <summary>
    /// 卡类型属性表实体类
    /// </summary>
    public class CardTypeAttribute {
        /// <summary>
        /// Every limit, discount switch and overdraft field starts at zero so an unset card type
        /// has discounts off and no overdraft. Deposit, the discount rates, the payment
        /// coefficients and the trade and subsidy switches are not set here and keep the type
        /// default of zero; TradingTimeID stays null.
        /// </summary>
        public CardTypeAttribute() {
            // IsDiscount uses 0 for off and 1 for on, so zero here means a new card type never
            // applies DiscountRate1 to DiscountRate31 until it is switched on.
            IsDiscount = 0;
            OverdraftAmount = 0;
            // LimitTime and LimitMoney are the per-swipe count and amount caps for meals; they
            // start at zero together with the monthly caps below.
            LimitTime = 0;
            LimitMoney = 0;
            // The monthly meal caps are reset here, apart from the per-swipe caps, so each can be
            // assigned on its own.
            MonLimitAmount = 0;
            MonLimitNumber = 0;

            // The drinking water limits mirror the meal limits field for field and are reset
            // separately, so a card type can hold different caps for water and for meals.
            WaterLimitMoney = 0;
            WaterLimitTime = 0;
            WaterMonLimitAmount = 0;
            WaterMonLimitNumber = 0;
        }

        /// <summary>
        /// 卡类型编号
        /// </summary>
        public string CardsNo { get; set; }

        /// <summary>
        /// 卡类型名称
        /// </summary>
        public string CardsName { get; set; }

        /// <summary>
        /// 押金金额
        /// </summary>
        public decimal Deposit { get; set; }

        /// <summary>
        /// 刷卡限额金额
        /// </summary>
        public decimal LimitMoney { get; set; }

        /// <summary>
        /// 刷卡限额次数
        /// </summary>
        public int LimitTime { get; set; }
        /// <summary>
        /// 是否开通折扣，0-关闭；1-开通;
        /// </summary>
        public int IsDiscount { get; set; }

        /// <summary>
        /// 折扣1 0-10
        /// </summary>
        public int DiscountRate1 { get; set; }

        /// <summary>
        /// 折扣2 0-10
        /// </summary>
        public int DiscountRate2 { get; set; }

        /// <summary>
        /// 折扣3 0-10
        /// </summary>
        public int DiscountRate3 { get; set; }

        /// <summary>
        /// 折扣4 0-10
        /// </summary>
        public int DiscountRate4 { get; set; }

        /// <summary>
        /// 折扣5 0-10
        /// </summary>
        public int DiscountRate5 { get; set; }

        /// <summary>
        /// 折扣6 0-10
        /// </summary>
        public int DiscountRate6 { get; set; }

        /// <summary>
        /// 折扣7 0-10
        /// </summary>
        public int DiscountRate7 { get; set; }

        /// <summary>
        /// 折扣8 0-10
        /// </summary>
        public int DiscountRate8 { get; set; }

        /// <summary>
        /// 折扣9 0-10
        /// </summary>
        public int DiscountRate9 { get; set; }

        /// <summary>
        /// 折扣10 0-10
        /// </summary>
        public int DiscountRate10 { get; set; }

        /// <summary>
        /// 折扣11 0-10
        /// </summary>
        public int DiscountRate11 { get; set; }

        /// <summary>
        /// 折扣12 0-10
        /// </summary>
        public int DiscountRate12 { get; set; }

        /// <summary>
        /// 折扣13 0-10
        /// </summary>
        public int DiscountRate13 { get; set; }

        /// <summary>
        /// 折扣14 0-10
        /// </summary>
        public int DiscountRate14 { get; set; }

        /// <summary>
        /// 折扣15 0-10
        /// </summary>
        public int DiscountRate15 { get; set; }

        /// <summary>
        /// 折扣16 0-10
        /// </summary>
        public int DiscountRate16 { get; set; }

        /// <summary>
        /// 折扣17 0-10
        /// </summary>
        public int DiscountRate17 { get; set; }

        /// <summary>
        /// 折扣18 0-10
        /// </summary>
        public int DiscountRate18 { get; set; }

        /// <summary>
        /// 折扣19 0-10
        /// </summary>
        public int DiscountRate19 { get; set; }

        /// <summary>
        /// 折扣20 0-10
        /// </summary>
        public int DiscountRate20 { get; set; }

        /// <summary>
        /// 折扣21 0-10
        /// </summary>
        public int DiscountRate21 { get; set; }

        /// <summary>
        /// 折扣22 0-10
        /// </summary>
        public int DiscountRate22 { get; set; }

        /// <summary>
        /// 折扣23 0-10
        /// </summary>
        public int DiscountRate23 { get; set; }

        /// <summary>
        /// 折扣24 0-10
        /// </summary>
        public int DiscountRate24 { get; set; }

        /// <summary>
        /// 折扣25 0-10
        /// </summary>
        public int DiscountRate25 { get; set; }

        /// <summary>
        /// 折扣26 0-10
        /// </summary>
        public int DiscountRate26 { get; set; }

        /// <summary>
        /// 折扣27 0-10
        /// </summary>
        public int DiscountRate27 { get; set; }

        /// <summary>
        /// 折扣28 0-10
        /// </summary>
        public int DiscountRate28 { get; set; }

        /// <summary>
        /// 折扣29 0-10
        /// </summary>
        public int DiscountRate29 { get; set; }

        /// <summary>
        /// 折扣30 0-10
        /// </summary>
        public int DiscountRate30 { get; set; }
        /// <summary>
        /// 折扣31 0-10
        /// </summary>
        public int DiscountRate31 { get; set; }

        /// <summary>
        /// 微信系数
        /// </summary>
        public decimal WechatRate { get; set; }

        /// <summary>
        /// 支付宝系数
        /// </summary>
        public decimal AlipayRate { get; set; }
        /// <summary>
        /// 交易时段，多时段逗号分隔（示例“10101”）
        /// </summary>
        public string TradingTimeID { get; set; }
        /// <summary>
        /// 交易控制，0-关闭；1-开启
        /// </summary>
        public int IsTrade { get; set; }
        /// <summary>
        /// 补助控制，0-关闭；1-开启
        /// </summary>
        public int IsSubsidy { get; set; }
        /// <summary>
        /// 补助方式，0-手动方式；1-自动方式；2-不定次补助
        /// </summary>
        public int SubsidyMode { get; set; }
        /// <summary>
        /// 单餐次限制
        /// </summary>
        public int SingleTimeCount { get; set; }

        /// <summary>
        /// 餐次单笔金额限制
        /// </summary>
        public decimal MaxSingles { get; set; }

        /// <summary>
        /// 每月消费限额
        /// </summary>
        public decimal MonLimitAmount { get; set; }

        /// <summary>
        /// 每月消费次数
        /// </summary>
        public int MonLimitNumber { get; set; }
        /// <summary>
        /// 订餐退款次数
        /// </summary>
        public int OrderingMealsRefunCount { get; set; }

        /// <summary>
        /// 扣款优先级
        /// </summary>
        public int DeductionPriority { get; set; }

        /// <summary>
        /// 刷卡限额金额（饮水）
        /// </summary>
        public decimal WaterLimitMoney { get; set; }

        /// <summary>
        /// 刷卡限额次数（饮水）
        /// </summary>
        public int WaterLimitTime { get; set; }

        /// <summary>
        /// 每月消费限额（饮水）
        /// </summary>
        public decimal WaterMonLimitAmount { get; set; }

        /// <summary>
        /// 每月消费次数（饮水）
        /// </summary>
        public int WaterMonLimitNumber { get; set; }

        /// <summary>
        /// 透支金额
        /// </summary>
        public decimal OverdraftAmount { get; set; }
    }
}
