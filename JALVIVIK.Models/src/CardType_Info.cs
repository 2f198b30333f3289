/*
 * Holds one card type's settings in the CardType_Info table: a trading period link, deposit and
 * refund switches, and daily, monthly and single limits for general and water-control use. It also
 * holds subsidy timing, payment rates, fees, deduction priority and 31 numbered discount rates.
 * TradingTimeID's ForeignKey names TradingTime_Info's TimeName, matching the TimeName property
 * that has no TableColumn, and ModifyBy does the same for OperatorName. Switches such as IsRefund,
 * IsDiscount and IsSubsidy are int? rather than bool. ToList turns a DataTable into instances
 * through ModelConverter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using JALVIVIK.Attribute;
using JALVIVIK.Common;

namespace JALVIVIK.Models
{
    /// <summary>
    /// 卡类别
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("CardType_Info")]
    public class CardType_Info : AbsModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember, TableColumn]
        public string CardsNo { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember, TableColumn]
        public string CardsName { get; set; }

        /// <summary>
        /// 交易时段ID
        /// </summary>
        [DataMember, TableColumn, ForeignKey("TradingTime_Info", "TimeName", "ID", "", "tt")]
        public string TradingTimeID { get; set; }

        /// <summary>
        /// 交易时段
        /// </summary>
        [DataMember]
        public string TimeName { get; set; }

        /// <summary>
        /// 退押金
        /// </summary>
        [DataMember, TableColumn]
        public int? IsReturnDeposit { get; set; }

        /// <summary>
        /// 退款
        /// </summary>
        [DataMember, TableColumn]
        public int? IsRefund { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        [DataMember, TableColumn, ForeignKey("Admin_Info", "AdminName as OperatorName", "ID", "", "op")]
        public string ModifyBy { get; set; }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        [DataMember]
        public string OperatorName { get; set; }

        /// <summary>
        /// 有效期(天)
        /// </summary>
        [DataMember, TableColumn]
        public int? PeriodDays { get; set; }

        /// <summary>
        /// 日限次
        /// </summary>
        [DataMember, TableColumn]
        public int? LimitTime { get; set; }

        /// <summary>
        /// 实名制
        /// </summary>
        [DataMember, TableColumn]
        public int? IsRealName { get; set; }

        /// <summary>
        /// 押金
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Deposit { get; set; }

        /// <summary>
        /// 按月补贴
        /// </summary>
        [DataMember, TableColumn]
        public int? SubsidyDay { get; set; }

        /// <summary>
        /// 保留金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? ReservedAmount { get; set; }

        /// <summary>
        /// 补贴结束时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? EndSubsidyTime { get; set; }

        /// <summary>
        /// 日限额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? LimitMoney { get; set; }

        /// <summary>
        /// 补贴开始时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? StartSubsidyTime { get; set; }

        /// <summary>
        /// 补贴方式
        /// </summary>
        [DataMember, TableColumn]
        public int? SubsidyMode { get; set; }

        /// <summary>
        /// 按天补贴
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? SubsidyTime { get; set; }

        /// <summary>
        /// 月限次
        /// </summary>
        [DataMember, TableColumn]
        public int? MonLimitNumber { get; set; }

        /// <summary>
        /// 单笔限次
        /// </summary>
        [DataMember, TableColumn]
        public int? SingleTimeCount { get; set; }

        /// <summary>
        /// 支付宝费率
        /// </summary>
        [DataMember, TableColumn]
        public int? AlipayRate { get; set; }

        /// <summary>
        /// 状态：0禁用 1启用
        /// </summary>
        [DataMember, TableColumn]
        public int? IsEnabled { get; set; }

        /// <summary>
        /// 微信费率
        /// </summary>
        [DataMember, TableColumn]
        public int? WechatRate { get; set; }

        /// <summary>
        /// 换卡费
        /// </summary>
        [DataMember, TableColumn]
        public decimal? ExCardFee { get; set; }

        /// <summary>
        /// 优先扣费
        /// </summary>
        [DataMember, TableColumn]
        public int? DeductionPriority { get; set; }

        /// <summary>
        /// DiscountRate1 through DiscountRate31 are 31 nullable int columns declared in text-sort
        /// order, so DiscountRate10 to DiscountRate19 come before DiscountRate2, and DiscountRate3
        /// follows DiscountRate29.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate1 { get; set; }

        /// <summary>
        /// Second in declaration order, because "10" sorts before "2" as text.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate10 { get; set; }

        /// <summary>
        /// Rate 11 is an int?, so it can be left without a value.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate11 { get; set; }

        /// <summary>
        /// Rate 12, mapped as a stored column like its neighbours.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate12 { get; set; }

        /// <summary>
        /// Rate 13 is a whole number and cannot hold a fractional part.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate13 { get; set; }

        /// <summary>
        /// Rate 14; the class itself puts no range on the value.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate14 { get; set; }

        /// <summary>
        /// Rate 15, serialized as a DataMember along with the other rates.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate15 { get; set; }

        /// <summary>
        /// Rate 16 is independent of the others; setting it changes no other field.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate16 { get; set; }

        /// <summary>
        /// Rate 17, in the run that started at DiscountRate10.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate17 { get; set; }

        /// <summary>
        /// Rate 18, stored and serialized as its own column.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate18 { get; set; }

        /// <summary>
        /// Rate 19 is the last of the 10 to 19 block, just before DiscountRate2.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate19 { get; set; }

        /// <summary>
        /// Rate 2 appears here, after rate 19, because of text ordering.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate2 { get; set; }

        /// <summary>
        /// Rate 20 opens the twenties block that follows DiscountRate2.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate20 { get; set; }

        /// <summary>
        /// Rate 21, a nullable integer column like the rest.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate21 { get; set; }

        /// <summary>
        /// Rate 22; null and zero are distinct values for this int?.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate22 { get; set; }

        /// <summary>
        /// Rate 23, stored as its own column.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate23 { get; set; }

        /// <summary>
        /// Rate 24 has no default in the class, so a new instance holds null.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate24 { get; set; }

        /// <summary>
        /// Rate 25 is carried in data-contract serialization.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate25 { get; set; }

        /// <summary>
        /// Rate 26, with no validation applied in this class.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate26 { get; set; }

        /// <summary>
        /// Rate 27, in the twenties block.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate27 { get; set; }

        /// <summary>
        /// Rate 28, another independent nullable column.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate28 { get; set; }

        /// <summary>
        /// Rate 29 is the last of the twenties; DiscountRate3 follows it.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate29 { get; set; }

        /// <summary>
        /// Rate 3 sits here, after rate 29, in text order.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate3 { get; set; }

        /// <summary>
        /// Rate 30 follows DiscountRate3, as text ordering places it.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate30 { get; set; }

        /// <summary>
        /// Rate 31, the highest number in the set.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate31 { get; set; }

        /// <summary>
        /// Rate 4 begins the single-digit tail after rate 31.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate4 { get; set; }

        /// <summary>
        /// Rate 5, a stored nullable integer.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate5 { get; set; }

        /// <summary>
        /// Rate 6, serialized with the other rates.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate6 { get; set; }

        /// <summary>
        /// Rate 7, in the single-digit tail.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate7 { get; set; }

        /// <summary>
        /// Rate 8; a new instance leaves it null.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate8 { get; set; }

        /// <summary>
        /// Rate 9 is the last rate declared, just before the IsDiscount flag.
        /// </summary>
        [DataMember, TableColumn]
        public int? DiscountRate9 { get; set; }

        /// <summary>
        /// 允许打折
        /// </summary>
        [DataMember, TableColumn]
        public int? IsDiscount { get; set; }

        /// <summary>
        /// 允许补贴
        /// </summary>
        [DataMember, TableColumn]
        public int? IsSubsidy { get; set; }

        /// <summary>
        /// 允许交易
        /// </summary>
        [DataMember, TableColumn]
        public int? IsTrade { get; set; }

        /// <summary>
        /// 单笔限额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? MaxSingles { get; set; }

        /// <summary>
        /// 月限额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? MonLimitAmount { get; set; }

        /// <summary>
        /// 月可退餐次
        /// </summary>
        [DataMember, TableColumn]
        public int? OrderingMealsRefunCount { get; set; }

        /// <summary>
        /// 透支金额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? OverdraftAmount { get; set; }

        /// <summary>
        /// 补贴钱包
        /// </summary>
        [DataMember, TableColumn]
        public decimal? Subsidies { get; set; }

        /// <summary>
        /// 水控日限额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? WaterLimitMoney { get; set; }

        /// <summary>
        /// 水控日限次
        /// </summary>
        [DataMember, TableColumn]
        public int? WaterLimitTime { get; set; }

        /// <summary>
        /// 水控月限额
        /// </summary>
        [DataMember, TableColumn]
        public decimal? WaterMonLimitAmount { get; set; }

        /// <summary>
        /// 水控月限次
        /// </summary>
        [DataMember, TableColumn]
        public int? WaterMonLimitNumber { get; set; }

        /// <summary>
        /// 清零方式
        /// </summary>
        [DataMember, TableColumn]
        public int? ZeroMode { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember, TableColumn]
        public string CreateBy { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>
        [DataMember, TableColumn]
        public string MerchantID { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember, TableColumn]
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember, TableColumn]
        public string Remarks { get; set; }

        /// <summary>
        /// 数据表转实体列表
        /// </summary>
        public static List<CardType_Info> ToList(DataTable dt)
        {
            // Forwards the DataTable to ModelConverter.ToList, which decides how each row's
            // columns, including the 31 rates, are read.
            return ModelConverter.ToList<CardType_Info>(dt);
        }
    }
}
