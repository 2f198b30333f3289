namespace JALVIVIK.Common
{
    /// <summary>
    /// 客户端使用的枚举（值与数据库中保存的整数一致）
    /// </summary>
    public static class Enums
    {
        /// <summary>
        /// 树节点操作类型（1新增，2修改）
        /// </summary>
        public enum ActionType { Create = 1, Update = 2 }
    }

    /// <summary>
    /// 树节点操作类型（1新增，2修改）
    /// </summary>
    public enum ModelAction { Insert = 1, Edit = 2 }

    /// <summary>
    /// 人员卡状态（Member_Info.MemberState）
    /// </summary>
    public enum EnumMemberStatus { Logout = 0, NoSubmit = 1, BadCard = 2, LossOff = 3, Normal = 8 }

    /// <summary>
    /// 卡库卡状态（CardLibrary_Info.CardSate：0未销售，1已销售，-1已注销，-2坏卡）
    /// </summary>
    public enum CARD_STATUS { 归还 = 0 }

    /// <summary>
    /// 卡库卡状态常量
    /// </summary>
    public static class CardState
    {
        /// <summary>已注销</summary>
        public const int Dumped = -1;
    }

    /// <summary>
    /// 卡类别补贴模式常量（CardType_Info.SubsidyMode：0按天，1按月，2按时段）
    /// </summary>
    public static class CardSubsidyMode
    {
        /// <summary>按月补贴，到期自动清零</summary>
        public const int AutoClear = 1;
    }

    /// <summary>
    /// 卡类别补贴模式（0按天，1按月，2按时段）
    /// </summary>
    public enum SubsidyMode { Monthly = 1 }

    /// <summary>
    /// 数据字典节点（DataDictionary_Info.Node）
    /// </summary>
    public static class DataDictionaryType
    {
        public const int CashPayment = 10;        //现金
        public const int WeChatPayment = 11;      //微信
        public const int AliPayment = 12;         //支付宝
        public const int BankCardPayment = 13;    //银行卡
        public const int RechargeGive = 15;       //充值赠送（资金来源）
        public const int IDType = 17;             //身份证
        public const int OpenRecharge = 21;       //开户充值
        public const int Recharge = 22;           //现金充值
        public const int OpenDeposit = 23;        //开户押金
        public const int Subsidy = 27;            //补贴
        public const int SubsidyDeduction = 28;   //扣除补贴钱包
        public const int WalletChange = 29;       //充值赠送（交易类型）
        public const int CashRefund = 30;         //现金因错退还
        public const int SubsidyRefund = 31;      //补贴因错退还
        public const int WithdrawalMoney = 40;    //扣除现金钱包
        public const int CorrectMoney = 41;       //现金纠错
        public const int AliBankCardPayment = 42; //扫呗
        public const int SubsidDeduction = 43;    //扣除赠送钱包
        public const int TimesRecharge = 44;      //次数充值
        public const int DeductionTimes = 45;     //扣除次数钱包
        public const int TimesRefund = 46;        //次数因错退还
    }

    /// <summary>
    /// 数据字典节点常量
    /// </summary>
    public static class DataDictionaryID
    {
        /// <summary>卡类别（默认卡类）</summary>
        public const int CardClass = 33;
    }

    /// <summary>
    /// 批量导入的资金类型（值为交易类型的数据字典节点）
    /// </summary>
    public enum FundsType { Capital_Recharge = 22, Subsidy_Recharge = 27, Subsidy_Unsubscribe = 28, Capital_Unsubscribe = 40 }

    /// <summary>
    /// 批量导入的资金来源（值为资金来源的数据字典节点）
    /// </summary>
    public enum FundsScope { CardLibrary = 10, LibrarySubsidy = 16 }

    /// <summary>
    /// 充值模式（0充值，1退款）
    /// </summary>
    public enum RechargeModel { Recharge = 0, Refund = 1 }

    /// <summary>
    /// 收费类型
    /// </summary>
    public enum ChargeType { Normal = 0 }

    /// <summary>
    /// 记录类型（0正常，非灰记录）
    /// </summary>
    public enum RecordType { Normal = 0 }

    /// <summary>
    /// 终端类型（0管理端）
    /// </summary>
    public enum StatusType { Management = 0 }

    /// <summary>
    /// 启用状态
    /// </summary>
    public enum IsEnabled { Enable = 1 }

    /// <summary>
    /// 启用状态
    /// </summary>
    public enum IsUsing { False = 0, True = 1 }

    /// <summary>
    /// 日志性质（1程序）
    /// </summary>
    public enum ManageType { Update = 1 }

    /// <summary>
    /// 日志性质（1程序）
    /// </summary>
    public enum LogoinLog { 编辑 = 1 }

    /// <summary>
    /// 日志性质常量（1程序）
    /// </summary>
    public static class OperateType
    {
        public const int Delete = 1;
    }

    /// <summary>
    /// 日志性质常量（1程序）
    /// </summary>
    public static class LogLevel
    {
        public const int High = 1;
    }

    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType { Insert, Update }

    /// <summary>
    /// 日志性质（1程序）
    /// </summary>
    public enum gLogType { Logistics = 1 }

    /// <summary>
    /// 日志性质转换
    /// </summary>
    public static class gLogTypeExtend
    {
        /// <summary>
        /// 日志性质的整数值（写入 Log_Info.LogNature）
        /// </summary>
        public static int ToGInt(this gLogType value)
        {
            return (int)value;
        }
    }

    /// <summary>
    /// 导出记录范围（1当前页面，2全部数据，3自定义数据量）
    /// </summary>
    public static class MenuType
    {
        public const int PageVisible = 2;
        public const int SelectVisible = 3;
    }

    /// <summary>
    /// 操作提示
    /// </summary>
    public static class OperationTip
    {
        public const string Success = "操作成功！";
        public const string Fail = "操作失败！";
    }

    /// <summary>
    /// 网络订单支付方式（NetRecharge_Info.PayType：0支付宝，1微信，3扫呗）
    /// </summary>
    public static class PayType
    {
        public const int AliPay = 0;
        public const int WeChat = 1;
        public const int AliBankCard = 3;
    }

    /// <summary>
    /// 扫码支付状态
    /// </summary>
    public enum PayState { 未支付 = 0, 已支付 = 1, 已退款 = 2 }

    /// <summary>
    /// 扫码支付方式
    /// </summary>
    public enum SweepCodePayType { 支付宝 = 0, 微信 = 1, 银联 = 2, 扫呗 = 3 }

    /// <summary>
    /// 订餐状态
    /// </summary>
    public enum EnumState { 正常 = 0, 已取餐 = 1, 已取消 = 2, 已退款 = 3 }
}
