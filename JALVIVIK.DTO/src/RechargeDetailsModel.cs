using System;

namespace JALVIVIK.DTO
{
    /// <summary>
    /// One top-up history row. Balance, Subsidies, GiftBalance and SurplusTimes give the state
    /// after the top-up. PayType uses codes 1 to 5, including UnionPay. RechargeTime is a DateTime,
    /// unlike the string times used elsewhere.
    /// </summary>
    public class RechargeDetailsModel
    {
        /// <summary>
        /// 会员账号-编号
        /// </summary>
        public string MemberCardNo { get; set; }             //会员账号-编号
        /// <summary>
        /// 终端号
        /// </summary>
        public string TerminalNo { get; set; }               //终端号
        /// <summary>
        /// 充值金额
        /// </summary>
        public decimal Amount { get; set; }                  //充值金额
        /// <summary>
        /// 收款金额
        /// </summary>
        public decimal ReceiptsAmount { get; set; }          //收款金额
        /// <summary>
        /// 存餐次数
        /// </summary>
        public int Times { get; set; }                       //存餐次数
        /// <summary>
        /// 手续费
        /// </summary>
        public decimal ServiceFee { get; set; }              //手续费
        /// <summary>
        /// 余额
        /// </summary>
        public decimal Balance { get; set; }                 //余额
        /// <summary>
        /// 补贴余额
        /// </summary>
        public decimal Subsidies { get; set; }               //补贴余额
        /// <summary>
        /// 赠送余额
        /// </summary>
        public decimal GiftBalance { get; set; }             //赠送余额
        /// <summary>
        /// 剩余次数
        /// </summary>
        public int SurplusTimes { get; set; }                //剩余次数
        /// <summary>
        /// 充值时间 
        /// </summary>
        public DateTime RechargeTime { get; set; }           //充值时间 
        /// <summary>
        /// 充值模式
        /// </summary>
        public string RechargeModel { get; set; }            //充值模式
        /// <summary>
        /// 支付方式  1 =>微信  2 =>支付宝  3 =>银联  4 -> 补贴  5 -> 现金
        /// </summary>
        public string PayType { get; set; }                  //支付方式  1 =>微信  2 =>支付宝  3 =>银联  4 -> 补贴  5 -> 现金
        /// <summary>
        /// 出账明细记录ID
        /// </summary>
        public string ID { get; set; }                       //出账明细记录ID
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }                 //会员ID
    }
}
