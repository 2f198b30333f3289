namespace JALVIVIK.DTO {
    /// <summary>
    /// 充值赠送表实体类
    /// </summary>
    public class RechargeGiftInfoModel {

        /// <summary>
        /// 充值赠送编码
        /// </summary>
        public string RechargeGiftNo { get; set; }

        /// <summary>
        /// 充值赠送名称
        /// </summary>
        public string RechargeGiftName { get; set; }
        /// <summary>
        /// 持卡种类ID
        /// </summary>
        public string CardTypeID { get; set; }
        /// <summary>
        /// 赠送类型 
        /// 充值赠送钱包：1-交易钱包2-赠送钱包
        /// </summary>
        public string GiftType { get; set; }
        /// <summary>
        /// 充值钱包：1-交易钱包2-赠送钱包
        /// </summary>
        public string TradingWallet { get; set; }
        /// <summary>
        /// 赠送钱包：1-交易钱包2-赠送钱包
        /// </summary>
        public string GiftWallet { get; set; }
        /// <summary>
        /// 充值赠送开始时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 充值赠送结束时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 充值开始金额
        /// </summary>
        public string StartAmount { get; set; }
        /// <summary>
        /// 充值结束金额
        /// </summary>
        public string EndAmount { get; set; }
        /// <summary>
        /// 赠送比例
        /// </summary>
        public string GiftRatio { get; set; }
        /// <summary>
        /// 赠送金额
        /// </summary>
        public string GiftAmount { get; set; }
    }
}
