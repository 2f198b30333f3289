using System;

namespace JALVIVIK.DTO
{
    /// <summary>
    /// One spending history row. The amounts show what was deducted from each pot, and the balances
    /// show what remains. ConsumeModel uses the 1 to 5 pay codes. ChargingModel 1 means by sale
    /// price and 2 means by scenario.
    /// </summary>
    public class RecordDetailsModel
    {
        /// <summary>
        /// 会员账号-编号
        /// </summary>
        public string MemberCardNo { get; set; }            //会员账号-编号
        /// <summary>
        /// 终端号
        /// </summary>
        public string TerminalNo { get; set; }              //终端号
        /// <summary>
        /// 扣款金额
        /// </summary>
        public decimal Amount { get; set; }                 //扣款金额
        /// <summary>
        /// 补贴金额
        /// </summary>
        public decimal SubsidiesAmount { get; set; }        //补贴金额
        /// <summary>
        /// 存餐次数
        /// </summary>
        public int Times { get; set; }                      //存餐次数
        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal GiftAmount { get; set; }             //赠送金额
        /// <summary>
        /// 余额
        /// </summary>
        public decimal Balance { get; set; }                //余额
        /// <summary>
        /// 赠送余额
        /// </summary>
        public decimal GiftBalance { get; set; }            //赠送余额
        /// <summary>
        /// 补贴余额
        /// </summary>
        public decimal Subsidies { get; set; }              //补贴余额
        /// <summary>
        /// 剩余次数
        /// </summary>
        public int SurplusTimes { get; set; }               //剩余次数
        /// <summary>
        /// 消费时间 
        /// </summary>
        public DateTime ConsumeTime { get; set; }           //消费时间 
        /// <summary>
        /// 支付方式  1 =>微信  2 =>支付宝  3 =>银联  4 -> 补贴  5 -> 现金
        /// </summary>
        public string ConsumeModel { get; set; }            //支付方式  1 =>微信  2 =>支付宝  3 =>银联  4 -> 补贴  5 -> 现金
        /// <summary>
        /// 收费模式  1 =>按售价计算  2 =>按场景
        /// </summary>
        public string ChargingModel { get; set; }           //收费模式  1 =>按售价计算  2 =>按场景
    }
}
