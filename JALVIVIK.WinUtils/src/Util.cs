/*
 * Static helpers for the WinForms client. They cover app-setting keys and the service URLs built
 * from them, process-wide permission switches, and factory methods that stamp new entity records
 * with the current user, merchant and clock. They also hold wallet arithmetic for recharge and
 * deduction, plus message-box, combo-box and FastReport printing helpers. The factories read
 * CurrentUser.UserModel for audit fields, so a record built with no user logged in carries empty
 * or null user fields. The two CalculatedAmount overloads change wallet values through ref
 * parameters: one applies a single credit or debit and reports a negative wallet, the other splits
 * a purchase across the cash, subsidy and gift wallets using a priority code listed by
 * GetDeductionPriority. The tree combo helpers work as a pair: binding stores the flattened node
 * list in the control's Tag, and SelectComboTreeNode later searches that list.
 */
using JALVIVIK.Common;
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Sunny.UI;
using FastReport;
using FastReport.Data;
using System.Linq;
using FastReport.Barcode;
using Report = FastReport.Report;

namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// Every member is static and the class keeps no instance state, so the permission flags and
    /// MaxLoadRowCount are shared across the whole process and any form that sets one changes it
    /// for all others.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// 服务端IP
        /// </summary>
        public const string ServiceIP = "ServiceIP";

        /// <summary>
        /// WCF的连接协议
        /// </summary>
        public const string WcfType = "WcfType";

        /// <summary>
        /// WCF的端口
        /// </summary>
        public const string WcfPort = "WcfPort";

        /// <summary>
        /// Api端口
        /// </summary>
        public const string ApiPort = "ApiPort";

        /// <summary>
        /// 通讯端口
        /// </summary>
        public const string COMPort = "COMPort";

        /// <summary>
        /// 日志记录级别
        /// </summary>
        public const string LogLevel = "LogLevel";

        /// <summary>
        /// 最大可操作金额
        /// </summary>
        public const int MaxAmount = 21000000;

        /// <summary>
        /// 最大可操作次数
        /// </summary>
        public const int MaxTimes = 65535;

        /// <summary>
        /// 最大费率
        /// </summary>
        public const int MaxRate = 100;

        /// <summary>
        /// 最小数据
        /// </summary>
        public const int MinValue = 0;

        /// <summary>
        /// 重试次数
        /// </summary>
        public const int LoopCount = 3;

        #region "页面权限变量"

        /// <summary>
        /// 使用会员库管理模块
        /// </summary>
        public static bool UsingCardLibrary { get; set; } = false;

        /// <summary>
        /// 是否允许保存会员照片
        /// </summary>
        public static bool AllowsSavePhotos { get; set; } = true;
        /// <summary>
        /// 是否允许开户操作
        /// </summary>
        public static bool AllowsOpenAccount { get; set; } = true;
        /// <summary>
        /// 是否允许充值操作
        /// </summary>
        public static bool AllowsRecharge { get; set; } = true;
        /// <summary>
        /// 是否允许修改物理卡号
        /// </summary>
        public static bool AllowsModifyCard { get; set; } = true;
        /// <summary>
        /// 是否允许注销操作
        /// </summary>
        public static bool AllowsLogout { get; set; } = true;
        /// <summary>
        /// 是否允许换卡操作
        /// </summary>
        public static bool AllowsChangeCard { get; set; } = true;
        /// <summary>
        /// 是否允许坏卡登记
        /// </summary>
        public static bool AllowsBadCardReg { get; set; } = true;
        /// <summary>
        /// 是否允许卡挂失
        /// </summary>
        public static bool AllowsLossOff { get; set; } = true;
        /// <summary>
        /// 是否允许卡解挂
        /// </summary>
        public static bool AllowsLossOn { get; set; } = true;
        /// <summary>
        /// 允许提交物理卡
        /// </summary>
        public static bool AllowsSubmitCard { get; set; } = true;

        /// <summary>
        /// 允许删除未提交的物理卡
        /// </summary>
        public static bool AllowsDelNoSubmitCard { get; set; } = true;

        /// <summary>
        /// 允许操作会员人脸信息
        /// </summary>
        public static bool AllowsMemberFaceData { get; set; } = true;

        /// <summary>
        /// 允许操作会员照片导入
        /// </summary>
        public static bool AllowsMemberLoadImage { get; set; } = true;

        /// <summary>
        /// 允许删除注销的卡
        /// </summary>
        public static bool AllowsDelLogoutCard { get; set; } = true;
        #endregion
        /// <summary>
        /// WCF服务地址
        /// </summary>
        public static string WcfUrl => SysHelper.GetAppSettingsValue(WcfType, "net.tcp") + "://" + SysHelper.GetAppSettingsValue(ServiceIP, "127.0.0.1") + ":" + SysHelper.GetAppSettingsValue(WcfPort, "5020") + "/";
        /// <summary>
        /// Api服务地址
        /// </summary>
        public static string ApiUrl => "http://" + SysHelper.GetAppSettingsValue(ServiceIP, "127.0.0.1") + ":" + SysHelper.GetAppSettingsValue(ApiPort, "8089") + "/";

        /// <summary>
        /// 默认每页显示记录数
        /// </summary>
        public static int[] PageLimits { get; set; } = new int[] { 20, 50, 100, 200, 500, 1000 };

        /// <summary>
        /// 默认最大加载记录数
        /// </summary>
        public static int MaxLoadRowCount = 1000;

        #region "构建实体模型"

        /// <summary>
        /// 创建日志记录实体类
        /// </summary>
        /// <param name="logType"></param>
        /// <param name="logContent"></param>
        /// <param name="logNature"></param>
        /// <param name="logObj"></param>
        /// <returns></returns>
        public static Log_Info LogModel(string logType, string logContent, int logNature = 1, string logObj = "")
        {
            int isEnable = 1;
            Log_Info logInfo = new Log_Info();
            // A fresh GUID is taken on each call, so two log entries built in the same instant
            // still get distinct IDs.
            logInfo.ID = SysHelper.GetNewGuid();
            logInfo.LogType = logType;
            // A null or empty logObj falls back to the "ProjectName" app setting, and to the
            // built-in default text when that setting is missing.
            if (string.IsNullOrEmpty(logObj))
            {
                logInfo.LogObject = SysHelper.GetAppSettingsValue("ProjectName", "校园接送管理系统");
            }
            else
            {
                logInfo.LogObject = logObj;
            }
            logInfo.LogContent = logContent;
            logInfo.LogNature = logNature;
            // The local IP and host name are read at build time and record which workstation
            // produced the entry.
            logInfo.LogIP = SysHelper.GetLocationIP("").ToString();
            logInfo.LogHostName = System.Net.Dns.GetHostName();
            logInfo.IsEnabled = isEnable;
            // With no logged-in user (UserModel null), CreateBy and MerchantID become empty
            // strings rather than null, so a log can be built before login, for example for a
            // failed sign-in.
            logInfo.CreateBy = CurrentUser.UserModel == null ? "" : CurrentUser.UserModel.UserID;
            logInfo.CreateDate = DateTime.Now;
            // The modify fields copy the create fields, so a new log row reads as never modified.
            logInfo.ModifyBy = logInfo.CreateBy;
            logInfo.ModifyDate = logInfo.CreateDate;
            logInfo.Remarks = "";
            logInfo.MerchantID = CurrentUser.UserModel == null ? "" : CurrentUser.UserModel.MerchantID;
            return logInfo;
        }

        #region "静态数据"
        /// <summary>
        /// 扣款优先级
        /// </summary>
        /// <returns></returns>
        public static IList<KeyValuePair<int, string>> GetDeductionPriority()
        {
            // A new list is built on every call, so callers may sort or trim it without affecting
            // others. Keys 1 to 9 match the deductionPriority branches of the second
            // CalculatedAmount overload; that method also accepts 99, which has no entry here and
            // so cannot be picked from this list.
            return new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(1, "只扣现金"),
                new KeyValuePair<int, string>(2, "只扣赠送"),
                new KeyValuePair<int, string>(3, "只扣补贴"),
                new KeyValuePair<int, string>(4, "先现金后补贴"),
                new KeyValuePair<int, string>(5, "先现金后赠送"),
                new KeyValuePair<int, string>(6, "先现金后补贴、赠送"),
                new KeyValuePair<int, string>(7, "先补贴后现金"),
                new KeyValuePair<int, string>(8, "先赠送后现金"),
                new KeyValuePair<int, string>(9, "先赠送、补贴后现金")
            };
        }
        /// <summary>
        /// 消费模式
        /// </summary>
        /// <returns></returns>
        public static IList<KeyValuePair<int, string>> GetConsumptionModel()
        {
            // A new list is returned on each call, with keys 1 to 10 in ascending order, ready to
            // bind to a combo box as value/text pairs.
            return new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(1, "普通消费"),
                new KeyValuePair<int, string>(2, "时段固定消费(后台扣费)"),
                new KeyValuePair<int, string>(3, "菜单消费"),
                new KeyValuePair<int, string>(4, "充值机"),
                new KeyValuePair<int, string>(5, "退款机"),
                new KeyValuePair<int, string>(6, "计时消费"),
                new KeyValuePair<int, string>(7, "计次消费"),
                new KeyValuePair<int, string>(8, "订餐"),
                new KeyValuePair<int, string>(9, "取餐"),
                new KeyValuePair<int, string>(10, "退餐"),
            };
        }
        /// <summary>
        /// 获取COM端口
        /// </summary>
        /// <returns></returns>
        public static IList<KeyValuePair<int, string>> GetComPort()
        {
            // Builds sixteen entries whose key matches the number in the text, for example key 3
            // with text "COM3".
            IList<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            for (int i = 1; i <= 16; i++)
                list.Add(new KeyValuePair<int, string>(i, "COM" + i));
            return list;
        }
        /// <summary>
        /// 获取扇区
        /// </summary>
        /// <returns></returns>
        public static IList<KeyValuePair<int, string>> GetSector()
        {
            // Sixteen entries keyed 1 to 16; the display text is just the key's digits, for
            // example key 5 with text "5".
            IList<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            for (int i = 1; i <= 16; i++)
                list.Add(new KeyValuePair<int, string>(i, i + ""));
            return list;
        }
        /// <summary>
        /// 认证方式
        /// </summary>
        /// <returns></returns>
        public static IList<KeyValuePair<int, string>> GetAuthType()
        {
            // Unlike the other lists here, these keys start at 0, so code testing the selected
            // value against 1 and up would miss the first entry.
            return new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(0, "卡"),
                new KeyValuePair<int, string>(1, "人脸"),
                new KeyValuePair<int, string>(2, "卡+人脸")
            };
        }
        #endregion

        #region "充值记录实体"
        /// <summary>
        /// 创建充值记录实体类
        /// </summary>
        /// <param name="id"></param>
        /// <param name="memberid"></param>
        /// <param name="membercardno"></param>
        /// <param name="realamount"></param>
        /// <param name="amount"></param>
        /// <param name="balance"></param>
        /// <param name="subsidies"></param>
        /// <param name="giftbalance"></param>
        /// <param name="times"></param>
        /// <param name="surplustimes"></param>
        /// <param name="servicefee"></param>
        /// <param name="rechagemodel"></param>
        /// <param name="chargetype"></param>
        /// <param name="recordtype"></param>
        /// <param name="rechagetype"></param>
        /// <param name="fundssource"></param>
        /// <param name="businesstype"></param>
        /// <param name="orderid"></param>
        /// <param name="cardtype"></param>
        /// <param name="serialno"></param>
        /// <param name="remarks"></param>
        /// <param name="terminalno"></param>
        /// <returns></returns>
        public static Recharge_Info CreateRechargeInfo(string id, string memberid, string membercardno, decimal? realamount, decimal? amount, decimal? balance, decimal? subsidies,
            decimal? giftbalance, int? times, int? surplustimes, decimal? servicefee, int? rechagemodel, int? chargetype, int? recordtype, string rechagetype, string fundssource, string businesstype,
            string orderid, string cardtype, int? serialno, string remarks = "", string terminalno = "")
        {
            int isEnable = 1;
            // Blocks the calling thread for at least one millisecond before the record is built
            // and timestamped.
            System.Threading.Thread.Sleep(1);
            Recharge_Info info = new Recharge_Info();
            info.ID = id;
            // Each nullable argument is copied only when it is non-null, so passing null leaves
            // that property at whatever value Recharge_Info starts with instead of overwriting it.
            if (memberid != null)
            {
                info.MemberID = memberid;
            }
            if (membercardno != null)
            {
                info.MemberCardNo = membercardno;
            }
            if (realamount != null)
            {
                info.ReceiptsAmount = realamount;
            }
            if (amount != null)
            {
                info.Amount = amount;
            }
            if (balance != null)
            {
                info.Balance = balance;
            }
            if (subsidies != null)
            {
                info.Subsidies = subsidies;
            }
            if (giftbalance != null)
            {
                info.GiftBalance = giftbalance;
            }
            if (times != null)
            {
                info.Times = times;
            }
            if (surplustimes != null)
            {
                info.SurplusTimes = surplustimes;
            }
            if (servicefee != null)
            {
                info.ServiceFee = servicefee;
            }
            if (rechagetype != null)
            {
                info.RechargeType = rechagetype;
            }
            if (rechagemodel != null)
            {
                info.RechargeModel = rechagemodel;
            }
            if (chargetype != null)
            {
                info.ChargeType = chargetype;
            }
            // The recordtype argument is stored in IsGreyRecord.
            if (recordtype != null)
            {
                info.IsGreyRecord = recordtype;
            }
            // The fundssource argument is stored in PayType.
            if (fundssource != null)
            {
                info.PayType = fundssource;
            }
            if (businesstype != null)
            {
                info.BusinessType = businesstype;
            }
            // orderid and cardtype are skipped when empty as well as when null, while the other
            // string arguments such as rechagetype are copied even when they are "".
            if (!string.IsNullOrEmpty(orderid))
            {
                info.OrderID = orderid;
            }
            if (!string.IsNullOrEmpty(cardtype))
            {
                info.CardType = cardtype;
            }
            if (serialno != null)
            {
                info.SerialNo = serialno;
            }
            // remarks defaults to "", so unless the caller passes null explicitly an empty string
            // is stored.
            if (remarks != null)
            {
                info.Remarks = remarks;
            }
            // terminalno is assigned with no check, so a null passed by the caller is stored as
            // null.
            info.TerminalNo = terminalno;
            // The null-conditional reads make these fields null when no user is logged in, unlike
            // LogModel, which stores "" in that case.
            info.MerchantID = CurrentUser.UserModel?.MerchantID;
            info.BusinessID = CurrentUser.UserModel?.BusinessID;
            info.CreateBy = CurrentUser.UserModel?.UserID;
            // A single clock reading feeds CreateDate, ModifyDate and RechargeTime, so all three
            // carry the identical timestamp.
            info.CreateDate = DateTime.Now;
            info.ModifyBy = CurrentUser.UserModel?.UserID;
            info.ModifyDate = info.CreateDate;
            info.RechargeTime = info.CreateDate;
            // TerminalType is fixed at 0 for every record built here, whatever terminalno holds.
            info.TerminalType = 0;
            info.IsEnabled = isEnable;
            return info;
        }

        /// <summary>
        /// 创建充值记录实体类
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="orderno">订单号</param>
        /// <param name="amount">充值金额</param>
        /// <param name="paytype">支付方式</param>
        /// <param name="memberid">会员ID</param>
        /// <returns>实体</returns>
        public static NetRecharge_Info CreateNetRechargeModel(string id, string orderno, decimal amount, int paytype, string memberid)
        {
            int isEnable = 1;
            NetRecharge_Info info = new NetRecharge_Info();
            info.ID = id;
            info.OrderNo = orderno;
            info.Amount = amount;
            info.PayType = paytype;
            info.MemberID = memberid;
            info.MerchantID = CurrentUser.UserModel?.MerchantID;
            info.CreateBy = CurrentUser.UserModel?.UserID;
            // DateTime.Now is read separately for CreateDate and ModifyDate, so the two can differ
            // by a few ticks, unlike CreateRechargeInfo, which shares one reading.
            info.CreateDate = DateTime.Now;
            info.ModifyBy = CurrentUser.UserModel?.UserID;
            info.ModifyDate = DateTime.Now;
            info.IsEnabled = isEnable;
            return info;
        }

        #endregion

        #region "交易账户明细"

        /// <summary>
        /// 修改交易账户余额
        /// </summary>
        /// <param name="operatType"></param>
        /// <param name="walletType"></param>
        /// <param name="tradingWalletType"></param>
        /// <param name="amount"></param>
        /// <param name="times"></param>
        /// <param name="balanceWallet"></param>
        /// <param name="subsidiesWallet"></param>
        /// <param name="givenWallet"></param>
        /// <param name="timesWallet"></param>
        /// <param name="tempbalance"></param>
        /// <param name="tempsubsidies"></param>
        /// <param name="tempgiven"></param>
        /// <param name="temptimes"></param>
        /// <returns></returns>
        public static int CalculatedAmount(int operatType, int walletType, int tradingWalletType, ref decimal amount, ref int times,
            ref decimal balanceWallet, ref decimal subsidiesWallet, ref decimal givenWallet, ref int timesWallet,
            ref decimal tempbalance, ref decimal tempsubsidies, ref decimal tempgiven, ref int temptimes)
        {
            //充值/退款扣减
            if (operatType == 0)
            {
                // operatType 0 credits a wallet. Inside it, walletType 1 picks the target by
                // tradingWalletType: 1 for subsidies, 2 for given, and any other value for
                // balance. amount and times are only read, although passed by ref. Only the temp
                // value matching the wallet touched is set; the other temps keep the caller's
                // values.
                if (walletType == 1)
                {
                    if (tradingWalletType == 1)
                    {
                        //补贴
                        subsidiesWallet += amount;
                        tempsubsidies = amount;
                    }
                    else if (tradingWalletType == 2)
                    {
                        givenWallet += amount;
                        tempgiven = amount;
                    }
                    else
                    {
                        balanceWallet += amount;
                        tempbalance = amount;
                    }
                }
                else if (walletType == 2)
                {
                    //补贴
                    subsidiesWallet += amount;
                    tempsubsidies = amount;
                }
                else if (walletType == 3)
                {
                    // The count wallet (walletType 3) moves by times rather than amount, for
                    // example timesWallet 10 with times 3 becomes 13 and temptimes 3.
                    timesWallet += times;
                    temptimes = times;
                }
            }
            //消费
            else if (operatType == 1 || operatType == 5)
            {
                // operatType 1 or 5 mirrors the credit branch with subtraction, and the temp value
                // still receives the positive amount taken. A walletType outside 1 to 3 changes
                // nothing in either branch.
                if (walletType == 1)
                {
                    if (tradingWalletType == 1)
                    {
                        //补贴
                        subsidiesWallet -= amount;
                        tempsubsidies = amount;
                    }
                    else if (tradingWalletType == 2)
                    {
                        givenWallet -= amount;
                        tempgiven = amount;
                    }
                    else
                    {
                        // The debit is applied before any check, so balanceWallet 10 with amount
                        // 15 leaves -5 in the caller's variable and the method then returns 1.
                        // Callers must inspect the return before saving the wallets.
                        balanceWallet -= amount;
                        tempbalance = amount;
                    }
                }
                else if (walletType == 2)
                {
                    //补贴
                    subsidiesWallet -= amount;
                    tempsubsidies = amount;
                }
                else if (walletType == 3)
                {
                    timesWallet -= times;
                    temptimes = times;
                }
            }
            //补发
            else if (operatType == 2)
            {
                // operatType 2, 3 and 4 ignore walletType and tradingWalletType and always credit
                // balance, subsidies and times respectively. Any other operatType changes no
                // wallet and goes straight to the checks.
                balanceWallet += amount;
                tempbalance = amount;
            }
            //补贴
            else if (operatType == 3)
            {
                subsidiesWallet += amount;
                tempsubsidies = amount;
            }
            //补发计次
            else if (operatType == 4)
            {
                timesWallet += times;
                temptimes = times;
            }

            // All four wallets are checked in a fixed order (balance, subsidies, given, times) and
            // only the first negative one is reported as 1, 2, 3 or 4. A wallet that was already
            // negative before the call also yields a nonzero result even if it was not touched. 0
            // means all four are zero or above.
            if (balanceWallet < 0)
            {
                return 1;
            }
            else if (subsidiesWallet < 0)
            {
                return 2;
            }
            else if (givenWallet < 0)
            {
                return 3;
            }
            else if (timesWallet < 0)
            {
                return 4;
            }
            return 0;
        }

        /// <summary>
        /// 计算扣费金额
        /// </summary>
        /// <param name="deductionPriority">扣费优先级</param>
        /// <param name="amount">消费金额</param>
        /// <param name="reservedAmount">预留金额</param>
        /// <param name="balanceWallet">现金</param>
        /// <param name="subsidiesWallet">补贴</param>
        /// <param name="givenWallet">赠送</param>
        /// <param name="balance">扣减现金</param>
        /// <param name="subsidies">扣减补贴</param>
        /// <param name="given">扣减赠送</param>
        /// <returns></returns>
        public static int CalculatedAmount(int deductionPriority, decimal amount, decimal reservedAmount,
            ref decimal balanceWallet, ref decimal subsidiesWallet, ref decimal givenWallet,
            ref decimal balance, ref decimal subsidies, ref decimal given)
        {
            // affiliation stays 0 when the purchase is covered; the branches set 1, 2 or 3 on a
            // shortfall. The three output parts are zeroed first so values left from an earlier
            // call cannot leak into the subtraction at the end.
            int affiliation = 0;
            balance = 0;
            subsidies = 0;
            given = 0;
            //只扣现金
            if (deductionPriority == 1)
            {
                // reservedAmount is held back from the cash wallet only. For example,
                // balanceWallet 50, reservedAmount 10 and amount 45 gives 40 < 45, so affiliation
                // is 1 and, with balance left at 0, nothing is deducted.
                if (balanceWallet - reservedAmount >= amount)
                {
                    balance = amount;
                }
                else
                {
                    affiliation = 1;
                }
            }
            //只扣赠送
            else if (deductionPriority == 2)
            {
                // The gift and subsidy checks use the full wallet with no reserve, so givenWallet
                // 20 covers amount 20 exactly.
                if (givenWallet >= amount)
                {
                    given = amount;
                }
                else
                {
                    affiliation = 2;
                }
            }
            //只扣补贴
            else if (deductionPriority == 3)
            {
                if (subsidiesWallet >= amount)
                {
                    subsidies = amount;
                }
                else
                {
                    affiliation = 3;
                }
            }
            //先现金后补贴
            else if (deductionPriority == 4)
            {
                if (balanceWallet - reservedAmount >= amount)
                {
                    balance = amount;
                }
                else
                {
                    // Cash pays what it can above the reserve and subsidies pay the rest. Example:
                    // balanceWallet 30, reserved 10, amount 50 gives balance 20 and subsidies 30,
                    // and subsidiesWallet 25 sets affiliation 3. Math.Max stops balance going
                    // negative when cash is already under the reserve: balanceWallet 5 with
                    // reserved 10 gives balance 0, and subsidies takes the whole amount.
                    balance = Math.Max(balanceWallet - reservedAmount, 0);
                    subsidies = amount - balance;
                    if (subsidiesWallet < subsidies)
                    {
                        affiliation = 3;
                    }
                }
            }
            //先现金后赠送
            else if (deductionPriority == 5)
            {
                if (balanceWallet - reservedAmount >= amount)
                {
                    balance = amount;
                }
                else
                {
                    // Same split as the branch above, with the gift wallet taking the remainder
                    // and code 2 on a shortfall.
                    balance = Math.Max(balanceWallet - reservedAmount, 0);
                    given = amount - balance;
                    if (givenWallet < given)
                    {
                        affiliation = 2;
                    }
                }
            }
            //先现金后补贴、赠送
            else if (deductionPriority == 6)
            {
                if (balanceWallet - reservedAmount >= amount)
                {
                    balance = amount;
                }
                else
                {
                    // Three tiers: cash above the reserve first, then as much subsidy as exists,
                    // then gift for the rest. Example: balanceWallet 20, reserved 0, amount 50,
                    // subsidiesWallet 10 gives balance 20, subsidies 10 and given 20, and
                    // givenWallet 15 sets affiliation 3.
                    balance = Math.Max(balanceWallet - reservedAmount, 0);
                    subsidies = amount - balance;
                    if (subsidiesWallet < subsidies)
                    {
                        given = subsidies - subsidiesWallet;
                        subsidies = subsidiesWallet;
                        if (givenWallet < given)
                        {
                            affiliation = 3;
                        }
                    }
                }
            }
            //先补贴后现金
            else if (deductionPriority == 7)
            {
                if (subsidiesWallet >= amount)
                {
                    subsidies = amount;
                }
                else
                {
                    // The whole subsidy wallet is used before cash. For example, subsidiesWallet
                    // 12 and amount 20 gives subsidies 12 and balance 8, which must fit within
                    // balanceWallet minus reservedAmount or affiliation becomes 1.
                    subsidies = subsidiesWallet;
                    balance = amount - subsidies;
                    if (balanceWallet - reservedAmount < balance)
                    {
                        affiliation = 1;
                    }
                }
            }
            //先赠送后现金
            else if (deductionPriority == 8)
            {
                if (givenWallet >= amount)
                {
                    given = amount;
                }
                else
                {
                    // Same as the branch above with the gift wallet in place of subsidies:
                    // givenWallet 5 and amount 12 gives given 5 and balance 7 from cash.
                    given = givenWallet;
                    balance = amount - given;
                    if (balanceWallet - reservedAmount < balance)
                    {
                        affiliation = 1;
                    }
                }
            }
            //先赠送、补贴后现金
            else if (deductionPriority == 9)
            {
                if (givenWallet >= amount)
                {
                    given = amount;
                }
                else
                {
                    // Gift first, then subsidy, then cash. Example: givenWallet 5, amount 30,
                    // subsidiesWallet 10 gives given 5, subsidies 10 and balance 15, and cash
                    // above the reserve must be at least 15.
                    given = givenWallet;
                    subsidies = amount - given;
                    if (subsidiesWallet < subsidies)
                    {
                        balance = subsidies - subsidiesWallet;
                        subsidies = subsidiesWallet;
                        if (balanceWallet - reservedAmount < balance)
                        {
                            affiliation = 1;
                        }
                    }
                }
            }
            //只扣现金
            else if (deductionPriority == 99)
            {
                // Unlike priority 1, this check uses the whole cash wallet and ignores
                // reservedAmount. Any priority not handled above, such as 0, leaves all three
                // parts at 0 and returns 0 with no wallet changed.
                if (balanceWallet >= amount)
                {
                    balance = amount;
                }
                else
                {
                    affiliation = 1;
                }
            }
            // The computed parts are subtracted in every case, including the shortfall branches of
            // the split priorities. There a wallet can end below zero in the caller's variable, so
            // callers must check the return before using the wallets.
            balanceWallet -= balance;
            subsidiesWallet -= subsidies;
            givenWallet -= given;
            return affiliation;
        }

        #endregion

        /// <summary>
        /// 创建会员卡业务记录实体类
        /// </summary>
        /// <param name="id"></param>
        /// <param name="memberid"></param>
        /// <param name="membercardno"></param>
        /// <param name="servicetype"></param>
        /// <param name="oldcardno"></param>
        /// <param name="balance"></param>
        /// <param name="subsidies"></param>
        /// <param name="deposit"></param>
        /// <param name="cardfee"></param>
        /// <param name="refunddeposit"></param>
        /// <param name="refundbalance"></param>
        /// <param name="refundsubsidies"></param>
        /// <param name="operationtype"></param>
        /// <param name="remarks"></param>
        /// <param name="deviceno"></param>
        /// <returns></returns>
        public static CardBusiness_Info CreateCardBusiness(string id, string memberid, string membercardno, int? servicetype, string oldcardno, decimal? balance, decimal? subsidies, decimal? deposit, decimal cardfee, decimal? refunddeposit, decimal? refundbalance, decimal? refundsubsidies, int operationtype, string remarks, string deviceno = "")
        {
            // Every argument is copied as given, nulls included; only remarks is filtered.
            int isEnable = 1;
            CardBusiness_Info info = new CardBusiness_Info();
            info.ID = id;
            info.MemberID = memberid;
            info.MemberCardNo = membercardno;
            // servicetype is stored as BusinessType, and operationtype, a required int, as
            // OperationType.
            info.BusinessType = servicetype;
            info.OldCardNo = oldcardno;
            info.Balance = balance;
            info.Subsidies = subsidies;
            info.Deposit = deposit;
            info.CardFee = cardfee;
            info.RefundDeposit = refunddeposit;
            info.RefundBalance = refundbalance;
            info.RefundSubsidies = refundsubsidies;
            info.OperationType = operationtype;
            info.BusinessID = CurrentUser.UserModel?.BusinessID;
            info.TerminalNo = deviceno;
            info.MerchantID = CurrentUser.UserModel?.MerchantID;
            info.CreateBy = CurrentUser.UserModel?.UserID;
            // CreateDate and ModifyDate come from two separate clock reads and may differ
            // slightly.
            info.CreateDate = DateTime.Now;
            info.ModifyBy = CurrentUser.UserModel?.UserID;
            info.ModifyDate = DateTime.Now;
            info.IsEnabled = isEnable;
            // remarks is set only when non-empty, so null or "" leaves Remarks at the entity's
            // starting value.
            if (!string.IsNullOrEmpty(remarks))
            {
                info.Remarks = remarks;
            }
            return info;
        }

        /// <summary>
        /// 添加黑名单实体
        /// </summary>
        /// <param name="memberid"></param>
        /// <param name="membercardno"></param>
        /// <param name="type"></param>
        /// <param name="deviceno"></param>
        /// <returns></returns>
        public static BWList_Info AddBlackList(string memberid, string membercardno, int type, string deviceno = "")
        {
            int isEnable = 1;
            // The type argument becomes Status, while OperationalModel and OperationalStatus both
            // start at 0 for every entry built here.
            BWList_Info info = new BWList_Info();
            info.MemberID = memberid;
            info.TerminalNo = deviceno;
            info.MemberCardNo = membercardno;
            info.Status = type;
            info.OperationalModel = 0;
            info.OperationalStatus = 0;
            info.MerchantID = CurrentUser.UserModel?.MerchantID;
            info.CreateBy = CurrentUser.UserModel?.UserID;
            info.CreateDate = DateTime.Now;
            info.ModifyBy = CurrentUser.UserModel?.UserID;
            // ModifyDate reuses CreateDate, so a new entry's two dates match exactly.
            info.ModifyDate = info.CreateDate;
            info.IsEnabled = isEnable;
            return info;
        }

        /// <summary>
        /// 创建消费记录实体
        /// </summary>
        /// <param name="id"></param>
        /// <param name="memberid"></param>
        /// <param name="membercardno"></param>
        /// <param name="amount"></param>
        /// <param name="balance"></param>
        /// <param name="subsidiesamount"></param>
        /// <param name="subsidies"></param>
        /// <param name="giftamount"></param>
        /// <param name="giftbalance"></param>
        /// <param name="times"></param>
        /// <param name="surplustimes"></param>
        /// <param name="consumetime"></param>
        /// <param name="consumemodel"></param>
        /// <param name="chargingmodel"></param>
        /// <param name="incdec"></param>
        /// <param name="cardtype"></param>
        /// <param name="serialno"></param>
        /// <param name="paytype"></param>
        /// <param name="terminalno"></param>
        /// <param name="terminalcode"></param>
        /// <param name="remarks"></param>
        /// <returns></returns>
        public static Record_Info CreateRecordModel(string id, string memberid, string membercardno, decimal amount, decimal balance, decimal subsidiesamount, decimal subsidies, decimal giftamount, decimal giftbalance, int times, int surplustimes,
            DateTime consumetime, int consumemodel, int chargingmodel, int incdec, string cardtype, int serialno, string paytype, string terminalno = "", string terminalcode = "", string remarks = "")
        {
            int isEnable = 1;
            Record_Info info = new Record_Info();
            info.ID = id;
            info.MemberID = memberid;
            info.MemberCardNo = membercardno;
            info.Amount = amount;
            info.Balance = balance;
            info.SubsidiesAmount = subsidiesamount;
            info.Subsidies = subsidies;
            info.GiftAmount = giftamount;
            info.GiftBalance = giftbalance;
            info.Times = times;
            info.SurplusTimes = surplustimes;
            info.ConsumeTime = consumetime;
            info.ConsumeModel = consumemodel;
            info.ChargingModel = chargingmodel;
            info.IncDec = incdec;
            info.CardType = cardtype;
            info.SerialNo = serialno;
            // CollectionType and IsGreyRecord are fixed at 0 for every record made here;
            // CreateRechargeInfo, by contrast, takes its IsGreyRecord value from the caller.
            info.CollectionType = 0;
            info.IsGreyRecord = 0;
            info.PayType = paytype;
            info.TerminalNo = terminalno;
            info.TerminalCode = terminalcode;
            info.MerchantID = CurrentUser.UserModel?.MerchantID;
            info.CreateBy = CurrentUser.UserModel?.UserID;
            info.CreateDate = DateTime.Now;
            info.ModifyBy = CurrentUser.UserModel?.UserID;
            info.ModifyDate = DateTime.Now;
            // RequestTime is a millisecond-precision text stamp from its own clock read, while
            // ConsumeTime comes from the caller, so the two can describe different moments.
            info.RequestTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            info.IsEnabled = isEnable;
            info.Remarks = remarks;
            return info;
        }

        /// <summary>
        /// 订餐记录
        /// </summary>
        /// <param name="id"></param>
        /// <param name="memberid"></param>
        /// <param name="mealType"></param>
        /// <param name="orderingMtealsType"></param>
        /// <param name="amount"></param>
        /// <param name="chargingType"></param>
        /// <param name="orderingMtealsTime"></param>
        /// <param name="orderingMealID"></param>
        /// <param name="terminalno"></param>
        /// <returns></returns>
        public static OrderingMeals_Info CreateOrderingMeals(string id, string memberid, int mealType, int orderingMtealsType, decimal amount, int chargingType, DateTime orderingMtealsTime, string orderingMealID = "", string terminalno = "")
        {
            int isEnable = 1;
            // Only MemberID is set in the initializer; the remaining fields are assigned below
            // from the arguments and the current user.
            OrderingMeals_Info info = new OrderingMeals_Info
            {
                MemberID = memberid
            };
            info.CreateBy = CurrentUser.UserModel?.UserID;
            info.CreateDate = DateTime.Now;
            info.MerchantID = CurrentUser.UserModel?.MerchantID;
            info.ModifyBy = CurrentUser.UserModel?.UserID;
            info.ModifyDate = DateTime.Now;
            info.IsEnabled = isEnable;
            // TerminalCode is always empty here; only TerminalNo comes from the caller.
            info.TerminalCode = "";
            info.TerminalNo = terminalno;
            info.MealType = mealType;
            info.OrderingMtealsType = orderingMtealsType;
            info.Amount = amount;
            info.ChargingType = chargingType;
            info.OrderingMtealsTime = orderingMtealsTime;
            info.OrderingMealID = orderingMealID;
            // A new order starts as not collected (IsTakeMeals 0) and unpaid (PayState 0).
            info.IsTakeMeals = 0;
            info.PayState = 0;
            // ChargingType 0 marks the order paid at creation, with PayState 1, PayType 0 and
            // PayTime set to now. Any other ChargingType leaves PayState 0 and PayType and PayTime
            // unassigned.
            if (info.ChargingType == 0)
            {
                info.PayState = 1;
                info.PayType = 0;
                info.PayTime = DateTime.Now;
            }
            return info;
        }

        /// <summary>
        /// 创建系统初始化配置类
        /// </summary>
        /// <returns></returns>
        public static SystemConfig_Info CreateSystemConfigModel(int no, string value)
        {
            int isEnable = 1;
            SystemConfig_Info info = new SystemConfig_Info
            {
                ParameterNo = no,
                ParameterValue = value
            };
            info.IsEnabled = isEnable;
            // UserModel is dereferenced directly here, not with ?. as in the other factories, so a
            // user must be logged in before this is called or a NullReferenceException is thrown.
            // Only the modify fields are stamped; CreateBy and CreateDate are not set.
            info.ModifyBy = CurrentUser.UserModel.UserID;
            info.ModifyDate = DateTime.Now;
            info.MerchantID = CurrentUser.UserModel.MerchantID;
            // sysInfo is the same object as info, not a copy.
            SystemConfig_Info sysInfo = info;
            return sysInfo;
        }
        #endregion

        #region "GUI调用方法"
        /// <summary>
        /// 询问是否确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool QueryMessage(object sender, string msg)
        {
            // The box is modal and blocks until closed. Only OK returns true; Cancel, Esc or
            // closing the box all return false.
            DialogResult dr = MessageBox.Show(msg, "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            return dr == DialogResult.OK;
        }

        /// <summary>
        /// Winform提示消息框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="msg"></param>
        public static void ShowMessage(object sender, string msg)
        {
            // A single OK button, so the call just blocks until the user dismisses the box.
            MessageBox.Show(msg, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 统一捕捉异常处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ex"></param>
        public static void ShowException(object sender, Exception ex)
        {
            // Matching is by substring against the exception's own message and its direct inner
            // exception only, not deeper inner exceptions. Five texts are checked on the outer
            // message and three on the inner one. Any match replaces the raw text with a fixed
            // server-disconnected notice; anything else shows ex.Message as it is.
            if (ex.Message.Contains("没有终结点在侦听可以接受消息的") || ex.Message.Contains("无法连接到 net.tcp://") || ex.Message.Contains("无法连接到 http://")
                || ex.Message.Contains("调用的目标发生了异常") || ex.Message.Contains("无法连接")
                || (ex.InnerException != null && ex.InnerException.Message.Contains("没有终结点在侦听可以接受消息的"))
                || (ex.InnerException != null && ex.InnerException.Message.Contains("无法连接到 net.tcp://"))
                || (ex.InnerException != null && ex.InnerException.Message.Contains("无法连接到 http://")))
            {
                MessageBox.Show("与服务器断开连接，请查看服务器设置。", "服务器连接异常", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(ex.Message, "异常信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="dataSource"></param>
        /// <param name="valueFiled"></param>
        /// <param name="displayMember"></param>
        public static void BindingDataToComboBox(UIComboBox cb, DataTable dataSource, string valueFiled, string displayMember)
        {
            // A null or empty table returns without touching the combo box, so whatever was bound
            // before stays in place. DataSource is set before ValueMember and DisplayMember so
            // that both names resolve against the new source.
            if (dataSource == null || dataSource.Rows.Count == 0)
                return;
            cb.DataSource = dataSource;
            cb.ValueMember = valueFiled;
            cb.DisplayMember = displayMember;
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="dataSource"></param>
        /// <param name="valueFiled"></param>
        /// <param name="displayMember"></param>
        public static void BindingDataToComboBox(UIComboBox cb, System.Collections.IEnumerable dataSource, string valueFiled, string displayMember)
        {
            // This overload has no null or empty check and binds whatever sequence it receives, so
            // passing null clears the binding.
            cb.DataSource = dataSource;
            cb.ValueMember = valueFiled;
            cb.DisplayMember = displayMember;
        }

        /// <summary>
        /// 绑定数据到树型下拉框
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="dataSource"></param>
        /// <param name="valueFiled"></param>
        /// <param name="displayMember"></param>
        /// <param name="nodeName"></param>
        /// <param name="parentNodeName"></param>
        public static void BindingDataToComboBox(UIComboTreeView cb, DataTable dataSource, string valueFiled, string displayMember
            , string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            // Nodes are cleared before validation, so a rejected source still empties the tree.
            // cb.Tag is not reset, so SelectComboTreeNode may still search the previous node list.
            cb.Nodes.Clear();
            // All four named columns must exist and there must be at least one row, otherwise the
            // tree is left empty.
            if (dataSource != null && dataSource.Rows.Count > 0
                && dataSource.Columns.Contains(valueFiled) && dataSource.Columns.Contains(displayMember)
                && dataSource.Columns.Contains(nodeName) && dataSource.Columns.Contains(parentNodeName))
            {
                // Sorting by nodeName puts the smallest node ID first, and that row's parent value
                // is taken as the root. For example, rows (Node 1, ParentNode 0) and (Node 2,
                // ParentNode 1) give root parent 0. ToTable builds a sorted copy, but the Sort is
                // set on the caller's table view and stays there.
                dataSource.DefaultView.Sort = nodeName + " asc";
                dataSource = dataSource.DefaultView.ToTable();
                // The flat list of every node created is kept in Tag for SelectComboTreeNode to
                // search.
                cb.Tag = LoadTreeData(dataSource, valueFiled, displayMember, cb.Nodes, dataSource.Rows[0][parentNodeName].ToIntEx(), nodeName, parentNodeName);
            }
        }

        /// <summary>
        /// 加载树型数据
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="valueFiled"></param>
        /// <param name="displayMember"></param>
        /// <param name="treeNodeCollection"></param>
        /// <param name="parentnode"></param>
        /// <param name="nodeName"></param>
        /// <param name="parentNodeName"></param>
        /// <returns></returns>
        public static List<TreeNode> LoadTreeData(DataTable dataSource, string valueFiled, string displayMember
            , System.Windows.Forms.TreeNodeCollection treeNodeCollection, int parentnode, string nodeName, string parentNodeName)
        {
            // Recursively selects the rows whose parent column equals parentnode, ordered by
            // nodeName, adds one tree node per row under the given collection, then descends using
            // that row's own node ID. The returned list is flattened in pre-order: each node comes
            // before its children, and siblings keep ascending ID order.
            List<TreeNode> list = new List<TreeNode>();
            DataRow[] dr = dataSource.Select(parentNodeName + "=" + parentnode, nodeName);
            foreach (DataRow row in dr)
            {
                // parentnode is reused to hold the current row's node ID, which the recursive call
                // below passes on as its parent filter.
                parentnode = Convert.ToInt32(row[nodeName]);
                TreeNode tn = treeNodeCollection.Add(row[valueFiled].ToString(), row[displayMember].ToString());
                // Tag keeps the raw value object rather than text; SelectComboTreeNode compares it
                // through ToString.
                tn.Tag = row[valueFiled];
                list.Add(tn);
                list.AddRange(LoadTreeData(dataSource, valueFiled, displayMember, tn.Nodes, parentnode, nodeName, parentNodeName));
            }
            return list;
        }

        /// <summary>
        /// 选中树型下拉框
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="text"></param>
        public static void SelectComboTreeNode(UIComboTreeView cb, string text)
        {
            // Runs only when check boxes are off and Tag holds the list from binding. The first
            // node in pre-order whose text or tag value equals text, ignoring case, is selected.
            // If no node matches, the current selection stays as it is.
            if (!cb.CheckBoxes && cb.Tag is List<TreeNode> list)
            {
                foreach (TreeNode item in list)
                {
                    if (item.Text.Equals(text, StringComparison.OrdinalIgnoreCase) || (item.Tag != null && item.Tag.ToString().Equals(text, StringComparison.OrdinalIgnoreCase)))
                    {
                        cb.SelectedNode = item;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        /// <param name="printFileTemplate"></param>
        /// <param name="printFileType"></param>
        /// <param name="dt"></param>
        /// <param name="dicSource"></param>
        /// <param name="owner"></param>
        public static void PrintReport(string printFileTemplate, string printFileType, DataTable dt, Dictionary<string, string> dicSource, System.Windows.Forms.IWin32Window owner)
        {
            // Templates are looked up in the "template" folder under SysHelper.BaseDirectory, and
            // a missing file throws with the template name in the message.
            string printFile = Path.Combine(SysHelper.BaseDirectory, "template", printFileTemplate);
            if (!System.IO.File.Exists(printFile))
            {
                throw new Exception("缺失报表模板【" + printFileTemplate + "】");
            }
            EnvironmentSettings settings = new EnvironmentSettings();
            settings.ReportSettings.ShowProgress = false;
            Report report = new Report();
            report.Load(printFile);
            // DoublePass makes FastReport run the report twice, so values known only after a full
            // pass, such as the total page count, can appear on earlier pages.
            report.DoublePass = true;
            // A null table is replaced by an empty one named "ReportData", so the template's data
            // band can still be bound and the report prints with no rows.
            if (dt == null)
                dt = new DataTable { TableName = "ReportData" };
            // The column is renamed on the caller's own DataTable, so the caller sees the new name
            // after the call.
            if (dt.Columns.Contains("ROWNUMBER"))
            {
                dt.Columns["ROWNUMBER"].ColumnName = "序号";
            }
            // The table is registered under its TableName and bound to the band named "Data1". The
            // template must contain a DataBand of that name, since the as-cast gives null when it
            // is missing.
            report.RegisterData(dt, dt.TableName);
            DataBand data = report.FindObject("Data1") as DataBand;
            DataSourceBase mastrDataSource = report.GetDataSource(dt.TableName);
            data.DataSource = mastrDataSource;
            // Dictionary keys are object names in the template. Text and barcode objects take the
            // value as text, and picture objects expect Base64 image bytes. A value that fails to
            // decode or load leaves the picture as designed, and keys naming no object, or an
            // object of another type, are ignored.
            if (dicSource != null && dicSource.Count > 0)
            {
                foreach (var item in dicSource)
                {
                    Base bo = report.FindObject(item.Key);
                    if (bo is TextObject tb)
                    {
                        tb.Text = item.Value;
                    }
                    else if (bo is BarcodeObject bco)
                    {
                        bco.Text = item.Value;
                    }
                    else if (bo is PictureObject pct)
                    {
                        if (!string.IsNullOrEmpty(item.Value))
                        {
                            try
                            {
                                pct.SetImageData(Convert.FromBase64String(item.Value));
                            }
                            catch { }
                        }
                    }
                }
            }
            // Prepare builds the pages once before either output path, so preview and direct print
            // show the same content.
            report.Prepare();
            // "1" opens a modal preview owned by owner. Any other value prints at once using the
            // template's printer settings with no dialog.
            if (printFileType == "1")
            {
                report.ShowPrepared(true, owner);
            }
            else
            {
                report.PrintSettings.ShowDialog = false;
                report.PrintPrepared();
            }
            // The report is disposed only after preview or printing returns.
            report.Dispose();
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        /// <param name="printFileTemplate"></param>
        /// <param name="printFileType"></param>
        /// <param name="ds"></param>
        /// <param name="dicSource"></param>
        /// <param name="owner"></param>
        public static void PrintReport(string printFileTemplate, string printFileType, DataSet ds, Dictionary<string, string> dicSource, System.Windows.Forms.IWin32Window owner)
        {
            // Same template lookup and missing-file error as the DataTable overload.
            string printFile = Path.Combine(SysHelper.BaseDirectory, "template", printFileTemplate);
            if (!System.IO.File.Exists(printFile))
            {
                throw new Exception("缺失报表模板【" + printFileTemplate + "】");
            }
            EnvironmentSettings settings = new EnvironmentSettings();
            settings.ReportSettings.ShowProgress = false;
            Report report = new Report();
            report.Load(printFile);
            report.DoublePass = true;
            // A null set becomes one containing a single empty "ReportData" table, so the band
            // loop below still has something to bind.
            if (ds == null)
            {
                ds = new DataSet();
                ds.Tables.Add(new DataTable { TableName = "ReportData" });
            }
            // ds.Tables[0] requires at least one table, and only the first table's column is
            // renamed.
            if (ds.Tables[0].Columns.Contains("ROWNUMBER"))
            {
                ds.Tables[0].Columns["ROWNUMBER"].ColumnName = "序号";
            }
            // Every table in the set is registered under its own name.
            report.RegisterData(ds);
            // Tables map to bands by position: the first table goes to "Data1", the second to
            // "Data2", and so on. The template needs one such band for each table in the set.
            int i = 1;
            foreach (DataTable item in ds.Tables)
            {
                DataBand data = report.FindObject("Data" + i) as DataBand;
                DataSourceBase mastrDataSource = report.GetDataSource(item.TableName);
                data.DataSource = mastrDataSource;
                i++;
            }
            if (dicSource != null && dicSource.Count > 0)
            {
                foreach (var item in dicSource)
                {
                    Base bo = report.FindObject(item.Key);
                    if (bo is TextObject tb)
                    {
                        tb.Text = item.Value;
                    }
                    else if (bo is BarcodeObject bco)
                    {
                        bco.Text = item.Value;
                    }
                    else if (bo is PictureObject pct)
                    {
                        if (!string.IsNullOrEmpty(item.Value))
                        {
                            try
                            {
                                pct.SetImageData(Convert.FromBase64String(item.Value));
                            }
                            catch { }
                        }
                    }
                }
            }
            // Preview or silent print follows the same "1" rule as the DataTable overload.
            report.Prepare();
            if (printFileType == "1")
            {
                report.ShowPrepared(true, owner);
            }
            else
            {
                report.PrintSettings.ShowDialog = false;
                report.PrintPrepared();
            }
            report.Dispose();
        }

        /// <summary>
        /// 设计报表
        /// </summary>
        /// <param name="printFileTemplate"></param>
        public static void DesignReport(string printFileTemplate)
        {
            // Uses the same folder and missing-file check as PrintReport, so only an existing
            // template can be opened.
            string printFile = Path.Combine(SysHelper.BaseDirectory, "template", printFileTemplate);
            if (!System.IO.File.Exists(printFile))
            {
                throw new Exception("缺失报表模板【" + printFileTemplate + "】");
            }
            EnvironmentSettings settings = new EnvironmentSettings();
            settings.ReportSettings.ShowProgress = false;
            Report report = new Report();
            report.Load(printFile);
            // Opens the FastReport designer modally on the loaded template, and the report is
            // disposed once the designer closes.
            report.Design(true);
            report.Dispose();
        }

        #endregion
    }
}
