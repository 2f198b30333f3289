/*
 * Keeps per-merchant system and payment settings cached in two static dictionaries and runs
 * barcode payment, payment query and refund calls for three payment channels. GetSystemConfig
 * reads a merchant's enabled configuration rows and copies each value onto a SysParameters or
 * PayParameters object by parameter number, decrypting many of them with Crypto3Des.
 * GetSysParameters and GetPayParameters load a merchant the first time it is asked for and after
 * that return the cached objects. UpdateSystemConfigList saves a list of settings, reloads the
 * cache and queues the merchant ID on SysKeys.ModeMerchantList. Each payment method reads the
 * merchant's PayParameters, calls the matching channel API and returns an AjaxResult serialized to
 * JSON.
 */
using System;
using System.Collections.Generic;
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.DBUtility;
using JALVIVIK.IDBUtility;
using JALVIVIK.IBll;
using System.Text;
using System.Data;
using JALVIVIK.Pay;
using System.IO;
using System.Linq;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// Business logic for system configuration records. Channel holds the data layer passed to the
    /// constructor, and the Insert and GetDataTable calls below go through the base class.
    /// </summary>
    public class SystemConfigBll : AbsBll<SystemConfig_Info, ISystemConfigDal>, ISystemConfigBll
    {
        #region 构造函数Construction
        
        public SystemConfigBll(ISystemConfigDal dal)
        {
            // UpdateSystemConfigList uses this channel for its bulk save.
            this.Channel = dal;
        }
        #endregion
        #region 公共方法
        /// <summary>
        /// Cache keyed by merchant ID. It is static, so every instance and thread shares it.
        /// Entries are never removed, and GetSystemConfig overwrites their fields in place, so a
        /// caller that keeps a returned object sees later reloads.
        /// </summary>
        private static Dictionary<string, SysParameters> SysParametersList = new Dictionary<string, SysParameters>();
        /// <summary>
        /// Payment-side counterpart of SysParametersList. GetSystemConfig always adds keys to both
        /// dictionaries together.
        /// </summary>
        private static Dictionary<string, PayParameters> PayParametersList = new Dictionary<string, PayParameters>();
        /// <summary>
        /// One lock guards both dictionaries, and it also guards the field writes made during a
        /// reload.
        /// </summary>
        private static readonly object SysParametersLock = new object();

        /// <summary>
        /// Inserts rows that are missing in the database, saves the whole list through the channel,
        /// and on success refreshes the cache and queues the merchant. Returns the channel's
        /// result.
        /// </summary>
        public bool UpdateSystemConfigList(List<SystemConfig_Info> listModel)
        {
            // Taken only from the first item, so the list is expected to hold a single merchant's
            // settings.
            string MerchantID = "";
            try
            {
                // With a null or empty list the ID stays "", which GetSystemConfig maps to
                // "admin".
                if (listModel?.Count > 0)
                    MerchantID = listModel[0].MerchantID ?? "";

                // Reading through GetSystemConfig also refreshes the cache as a side effect,
                // before anything has been saved.
                var listDBSystemConfig = SystemConfig_Info.ToList(this.GetSystemConfig(MerchantID));
                if (listDBSystemConfig != null && listModel != null)
                {
                    foreach (var s in listModel)
                    {
                        // Matches on ParameterNo only. The table was filtered to enabled rows, so
                        // a parameter that exists but is disabled counts as missing and gets
                        // inserted.
                        var dbConfig = listDBSystemConfig.FirstOrDefault(c => c.ParameterNo == s.ParameterNo);
                        if (dbConfig == null)
                        {
                            // New rows take their creation audit fields from the modification
                            // fields the caller filled in.
                            s.CreateBy = s.ModifyBy;
                            s.CreateDate = s.ModifyDate;
                            this.Insert(s); 
                        }
                    }
                }
            }
            catch (Exception)
            { }

            // Runs even when the insert pass above threw, because that exception is caught and
            // discarded.
            bool bOk = this.Channel.UpdateSystemConfigList(listModel);
            if (bOk)
            {
                // Reloads the merchant so the cached objects pick up the saved values. The
                // returned table is not used.
                this.GetSystemConfig(MerchantID);

              
                // The queue is shared and guarded by its own lock object. It receives the raw
                // MerchantID, so a list whose first item has no merchant enqueues "" rather than
                // "admin".
                lock (SysKeys.synObj_Merchant)
                {
                    SysKeys.ModeMerchantList.Enqueue(MerchantID);
                }
            }
            return bOk;
        }

        /// <summary>
        /// Ensures cache entries exist for the merchant, queries its enabled rows, copies the
        /// values into the cached objects and returns the table. Loading and reloading the cache
        /// both come through here.
        /// </summary>
        public DataTable GetSystemConfig(string merchantID)
        {
            // An empty or null ID is treated as the "admin" merchant. The same rule appears in
            // GetSysParameters and GetPayParameters, so their keys agree with this one.
            if (string.IsNullOrEmpty(merchantID)) merchantID = "admin";
            lock (SysParametersLock)
            {
                // Creates blank entries before the query. The indexers below therefore never miss,
                // and the two getters can rely on the key existing once this method returns.
                if (!SysParametersList.ContainsKey(merchantID))
                    SysParametersList.Add(merchantID, new SysParameters());
                if (!PayParametersList.ContainsKey(merchantID))
                    PayParametersList.Add(merchantID, new PayParameters());
            }

            // Filter text passed to GetDataTable. Doubling single quotes keeps an ID such as
            // O'Neil inside the string literal as O''Neil.
            StringBuilder sb = new StringBuilder("IsEnabled=1");
            sb.AppendFormat(" and MerchantID='{0}'", merchantID.Replace("'", "''"));

            DataTable dt = this.GetDataTable(sb.ToString());
            // Held for the whole copy so readers never see a half-updated object. With a null or
            // empty table nothing is written, and the entries keep their earlier values, or stay
            // blank if they are new.
            lock (SysParametersLock)
            if (dt != null && dt.Rows.Count > 0)
            {
                // Comes from application settings rather than the database, with 0 passed to
                // ToIntEx as the fallback.
                SysParametersList[merchantID].HLReverse = SysHelper.GetAppSettingsValue("HLReverse", "").ToIntEx(0);

                // Both IP fields are filled from the same LocalIp setting on every reload.
                PayParametersList[merchantID].Wx_IP = SysHelper.GetAppSettingsValue("LocalIp", "");
                PayParametersList[merchantID].SweepingTerminalIP = SysHelper.GetAppSettingsValue("LocalIp", "");

                // Rows are applied in table order, so a later row with the same ParameterNo
                // overwrites an earlier one. Numbers with no branch below, such as 30 or 62, are
                // ignored.
                foreach (DataRow r in dt.Rows)
                {
                    // This only skips C# null. A database NULL arrives as DBNull, whose ToString
                    // is "", so it is mapped as an empty value.
                    if (r["ParameterNo"] == null || r["ParameterValue"] == null)
                        continue;

                    string ParameterNo = r["ParameterNo"].ToString();
                    string ParameterValue = r["ParameterValue"].ToString();

                    // Compares exact strings, so "07" would not match "7". Integer fields use
                    // ToIntEx with per-field fallbacks such as 3000, 100, 57600, 2, 3 or 30.
                    // Numbers 4 and 5 go through Math.Abs, so "-7" is stored as 7. Key-like values
                    // are decrypted with SysHelper.GetKey, and the rest are copied as text.
                    if (ParameterNo == "0")
                        SysParametersList[merchantID].IntegralStatus = ParameterValue.ToIntEx(0);

                    else if (ParameterNo == "1")
                        SysParametersList[merchantID].WalletType = ParameterValue.ToIntEx(0);

                    else if (ParameterNo == "2")
                        SysParametersList[merchantID].IsReallyPayment = ParameterValue.ToIntEx(0);

                    else if (ParameterNo == "3")
                        SysParametersList[merchantID].PrintStatus = ParameterValue.ToIntEx(0);

                    else if (ParameterNo == "4")
                        SysParametersList[merchantID].ChangeCardDays = Math.Abs(ParameterValue.ToIntEx(0));

                    else if (ParameterNo == "5")
                        SysParametersList[merchantID].QueryDays = Math.Abs(ParameterValue.ToIntEx(0));

                    else if (ParameterNo == "6")
                        SysParametersList[merchantID].MaxChargeAmount = ParameterValue.ToIntEx(3000);

                    else if (ParameterNo == "7")
                        SysParametersList[merchantID].ChargeUnit = ParameterValue.ToIntEx(100);

                    else if (ParameterNo == "8")
                        SysParametersList[merchantID].ConsumeUnit = ParameterValue.ToIntEx(100);

                    else if (ParameterNo == "9")
                        SysParametersList[merchantID].DeviceModel = ParameterValue;

                    else if (ParameterNo == "10")
                        SysParametersList[merchantID].DeviceNO = ParameterValue;

                    else if (ParameterNo == "11")
                        SysParametersList[merchantID].Com = ParameterValue;

                    else if (ParameterNo == "12")
                        SysParametersList[merchantID].BaudRate = ParameterValue.ToIntEx(57600);

                    else if (ParameterNo == "13")
                        SysParametersList[merchantID].CommType = ParameterValue.ToIntEx(0);

                    else if (ParameterNo == "14")
                        SysParametersList[merchantID].UsbParas = ParameterValue;

                    else if (ParameterNo == "15")
                        SysParametersList[merchantID].CardModel = ParameterValue.ToIntEx(0);

                    else if (ParameterNo == "16")
                        SysParametersList[merchantID].UseCardType = ParameterValue.ToIntEx(0);

                    else if (ParameterNo == "17")
                        SysParametersList[merchantID].PubSector = ParameterValue.ToIntEx(2);

                    else if (ParameterNo == "18")
                        SysParametersList[merchantID].BurseSector = ParameterValue.ToIntEx(3);

                    else if (ParameterNo == "19")
                        SysParametersList[merchantID].sKeyA = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "20")
                        SysParametersList[merchantID].sKeyB = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "21")
                        SysParametersList[merchantID].oldsKeyA = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "22")
                        SysParametersList[merchantID].oldsKeyB = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "23")
                        PayParametersList[merchantID].Wx_AppId = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "24")
                        PayParametersList[merchantID].Wx_MchId = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "25")
                        PayParametersList[merchantID].Wx_Key = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "26")
                        PayParametersList[merchantID].Wx_AppSecret = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "27")
                        PayParametersList[merchantID].Wx_SSLCERT_PASSWORD = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "28")
                        PayParametersList[merchantID].Wx_SSLCERT_PATH = ParameterValue;

                    else if (ParameterNo == "29")
                        PayParametersList[merchantID].Wx_NOTIFY_URL = ParameterValue;

                    else if (ParameterNo == "31")
                        PayParametersList[merchantID].Ali_AppId = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "32")
                        PayParametersList[merchantID].Ali_public_key = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "33")
                        PayParametersList[merchantID].Ali_merchant_public_key = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "34")
                        PayParametersList[merchantID].Ali_merchant_private_key = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "35")
                        PayParametersList[merchantID].Ali_pid = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "36")
                        PayParametersList[merchantID].Ali_NOTIFY_URL = ParameterValue;

                    else if (ParameterNo == "37")
                        PayParametersList[merchantID].Ali_sign_type = ParameterValue;

                    else if (ParameterNo == "38")
                        PayParametersList[merchantID].SweepingMerchantNo = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "39")
                        PayParametersList[merchantID].SweepingTerminalNo = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "40")
                        PayParametersList[merchantID].SweepingKey = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "41")
                        SysParametersList[merchantID].IsGiven = ParameterValue.ToIntEx(0);

                    else if (ParameterNo == "42")
                        SysParametersList[merchantID].CpuKey = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());

                    else if (ParameterNo == "43")
                        SysParametersList[merchantID].IntervalTime = ParameterValue.ToIntEx(30);

                    else if (ParameterNo == "44")
                        PayParametersList[merchantID].SweepingInstNo = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());
                    else if (ParameterNo == "45")
                        PayParametersList[merchantID].SweepingNotifyUrl = ParameterValue;

                    else if (ParameterNo == "46")
                        PayParametersList[merchantID].PaymentChannel = ParameterValue.ToIntEx(0);
                    else if (ParameterNo == "47")
                        PayParametersList[merchantID].SweepingPayUrl = ParameterValue;
                    else if (ParameterNo == "48")
                        SysParametersList[merchantID].CompanyName = ParameterValue;

                    else if (ParameterNo == "51")
                        SysParametersList[merchantID].BroadcastBalance = ParameterValue.ToIntEx(0);

                    else if (ParameterNo == "52")
                        SysParametersList[merchantID].WiFiName = ParameterValue;
                    else if (ParameterNo == "53")
                        SysParametersList[merchantID].WiFiPassword = Crypto3Des.Decrypt(ParameterValue, SysHelper.GetKey());
                    else if (ParameterNo == "54")
                        SysParametersList[merchantID].ConsumptionVoice = ParameterValue.ToIntEx(0);
                    else if (ParameterNo == "55")
                        SysParametersList[merchantID].UseReadCard = ParameterValue.ToIntEx(0);
                    else if (ParameterNo == "56")
                        SysParametersList[merchantID].IsAllowOffline = ParameterValue.ToIntEx(0);
                    else if (ParameterNo == "57")
                        SysParametersList[merchantID].ServiceDomainName = ParameterValue;
                    else if (ParameterNo == "58")
                        SysParametersList[merchantID].ServicePort = ParameterValue.ToIntEx(0);

                    else if (ParameterNo == "59")
                        SysParametersList[merchantID].WhiteListPeriod = ParameterValue.ToIntEx(0);
                    else if (ParameterNo == "60")
                        SysParametersList[merchantID].IsUseWaterDevice = ParameterValue.ToIntEx(0);
                    else if (ParameterNo == "61")
                        SysParametersList[merchantID].RechargeAmountLimits = ParameterValue;
                    else if (ParameterNo == "63")
                        SysParametersList[merchantID].CompanyPhone = ParameterValue;
                    else if (ParameterNo == "64")
                        SysParametersList[merchantID].CompanyAddress = ParameterValue;
                    else if (ParameterNo == "68")
                        SysParametersList[merchantID].NumberPrefix = ParameterValue;
                    else if (ParameterNo == "69")
                        SysParametersList[merchantID].NumberDigits = ParameterValue.ToIntEx(0);
                }
            }

            // The table is returned even when it is null or empty. UpdateSystemConfigList turns it
            // into the list it compares against.
            return dt;
        }

        /// <summary>
        /// Returns the cached SysParameters for a merchant, loading it on first use.
        /// </summary>
        public SysParameters GetSysParameters(string merchantID)
        {
            if (string.IsNullOrEmpty(merchantID)) merchantID = "admin";

            lock (SysParametersLock)
            {
                if (!SysParametersList.ContainsKey(merchantID))
                {
                    // GetSystemConfig takes the same lock again. Monitor locks are reentrant for
                    // the owning thread, so this does not deadlock, but the database query then
                    // runs while the lock blocks every other merchant's lookups.
                    this.GetSystemConfig(merchantID);
                }

                // The key is always present at this point because GetSystemConfig adds it before
                // querying. A merchant with no rows gets a default-constructed object. The shared
                // instance is returned, not a copy.
                return SysParametersList[merchantID];
            }
        }

        /// <summary>
        /// Same lazy load as GetSysParameters, for payment settings. Because GetSystemConfig fills
        /// both dictionaries, loading either one makes the other available.
        /// </summary>
        public PayParameters GetPayParameters(string merchantID)
        {
            if (string.IsNullOrEmpty(merchantID)) merchantID = "admin";
            lock (SysParametersLock)
            {
                // Once a merchant is cached, this never re-reads it. New values only appear after
                // UpdateSystemConfigList or another direct GetSystemConfig call.
                if (!PayParametersList.ContainsKey(merchantID))
                {
                    this.GetSystemConfig(merchantID);
                }

                return PayParametersList[merchantID];
            }
        }

        /// <summary>
        /// Passes straight through to SysHelper. An empty filePath is forwarded unchanged.
        /// </summary>
        public bool SetAppSettingsValue(string key, string value, string filePath = "")
        {
            return SysHelper.SetAppSettingsValue(key, value, filePath);
        }

        /// <summary>
        /// Passes straight through to SysHelper, returning def when the key is absent by that
        /// helper's rules.
        /// </summary>
        public string GetAppSettingsValue(string key, string def = "")
        {
            return SysHelper.GetAppSettingsValue(key, def);
        }
        /// <summary>
        /// 保存证书文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileContext"></param>
        /// <returns></returns>
        public string SaveCerFile(string fileName, string fileContext)
        {
            // Writes base64 certificate content under the folder named by the CerFile setting and
            // returns the path written.
            try
            {
                //保存证书到文件夹
                string filePath = SysHelper.GetAppSettingsValue("CerFile", @"C:\CerFile");
                // Creates the folder on first use so File.Create below has a parent directory.
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
                // Normalises the folder to a full path ending in one separator. "C:\CerFile"
                // becomes "C:\CerFile\", so a sibling such as "C:\CerFileX\a" fails the prefix
                // test below.
                string baseFullPath = Path.GetFullPath(filePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // If fileName is absolute, Path.Combine returns it unchanged. A name like
                // "..\a.p12" resolves to a path outside the folder. Both cases are caught by the
                // check that follows.
                filePath = Path.Combine(filePath, fileName);
                // Compares resolved full paths without regard to case, and allows only files
                // inside the folder or its subfolders.
                if (!Path.GetFullPath(filePath).StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
                {
                    throw new ArgumentException("证书文件名无效", "fileName");
                }
                // Content that is not valid base64 throws FormatException, which reaches the catch
                // and is thrown on.
                byte[] bytes = Convert.FromBase64String(fileContext);
                // File.Create overwrites any existing file of the same name.
                using (FileStream fs = File.Create(filePath))
                {
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                }
                // Returns the combined path, not the normalised one, so a relative CerFile setting
                // yields a relative result.
                return filePath;
            }
            catch (System.Exception ex)
            {
                // Every exception leaves the method, so the caller must handle a bad name, bad
                // content or an I/O failure.
                throw ex;
            }
        }

        #endregion

        #region 微信支付宝支付 +string MicroPayByWeChat(string orderNo, string orderFee, string authCode, string orderDescribe, string merchantID) /微信刷卡支付
        /// <summary>
        /// 微信刷卡支付
        /// </summary>
        /// <param name="orderNo">订单号</param>
        /// <param name="orderFee">金额，元(如：2元)</param>
        /// <param name="authCode">微信支付授权码</param>
        /// <param name="orderDescribe">订单描述</param>
        /// <returns></returns>
        public string MicroPayByWeChat(string orderNo, string orderFee, string authCode, string orderDescribe, string merchantID)
        {
            // Remark labels the channel in the JSON. Code and KeyValue are always set together to
            // "SUCCESS" or "FAIL" in this method.
            AjaxResult ajaxResult = new AjaxResult { Remark = "微信" };

            decimal orderMoney;
            // Parsing uses the current culture. Zero, negative and non-numeric amounts are
            // rejected before any network call.
            if (!Decimal.TryParse(orderFee, out orderMoney) || orderMoney <= 0)
            {
                ajaxResult.Code = "FAIL";
                ajaxResult.Message = "支付金额无效";
                ajaxResult.KeyValue = "FAIL";
                return JsonNetHelper.ToJson(ajaxResult);
            }

            // Loads the merchant's payment settings on first use. Several fields come back empty
            // when the merchant has no matching rows, which the next check catches.
            var pay = this.GetPayParameters(merchantID);
            if (pay == null)
            {
                ajaxResult.Code = "FAIL";
                ajaxResult.Message = "获取支付参数失败";
                ajaxResult.KeyValue = "FAIL";
                return JsonNetHelper.ToJson(ajaxResult);
            }
            // AppId, MchId and Key are required. The certificate path and password are passed on
            // without being checked.
            if (string.IsNullOrEmpty(pay.Wx_AppId) || string.IsNullOrEmpty(pay.Wx_MchId) || string.IsNullOrEmpty(pay.Wx_Key))
            {
                ajaxResult.Code = "FAIL";
                ajaxResult.Message = "未配置微信支付参数";
                ajaxResult.KeyValue = "FAIL";
                return JsonNetHelper.ToJson(ajaxResult);
            }

            //换算为分
            int orderTotalAmount = (int)Math.Round(orderMoney * 100, MidpointRounding.AwayFromZero);

            // The amount has just been converted to fen with midpoint rounding away from zero, so
            // 2.005 becomes 200.5 and then 201. Wx_IP is the LocalIp setting copied in during the
            // reload.
            PayData data = WxMicroPay.Run(orderDescribe, orderTotalAmount, authCode, orderNo, pay.Wx_AppId, pay.Wx_MchId, pay.Wx_Key, pay.Wx_SSLCERT_PATH, pay.Wx_SSLCERT_PASSWORD, pay.Wx_IP);
            // The raw response values are attached whatever the outcome, so callers can inspect
            // them.
            ajaxResult.Data = data.GetValues();

            //返回值超过12个属性时表示刷卡支付成功
            if (data.GetCount() > 12)
            {
                // A result with more than 12 fields is treated as success. transaction_id and
                // time_end are read only if present.
                ajaxResult.Code = "SUCCESS";
                ajaxResult.Message = "支付成功！";
                ajaxResult.KeyValue = "SUCCESS";
                //刷卡支付成功结果返回
                ajaxResult.PayTradeNo = data.IsSet("transaction_id") ? data.GetValue("transaction_id").ToString() : "";
                // time_end is parsed as yyyyMMddHHmmss, and the current time is used if it is
                // missing or empty. A malformed value throws out of the method, because this
                // method has no try block.
                ajaxResult.PayDateTime = data.IsSet("time_end") && !string.IsNullOrEmpty(data.GetValue("time_end").ToString()) ? DateTime.ParseExact(data.GetValue("time_end").ToString(), "yyyyMMddHHmmss", null) : DateTime.Now;
            }
            //返回值为12个属性时表示刷卡支付未支付成功
            else if (data.GetCount() == 12)
            {
                ajaxResult.Code = "FAIL";
                ajaxResult.Message = "支付失败！";
                ajaxResult.KeyValue = "FAIL";
                // A trade_state of NOTPAY only changes the message; the code stays FAIL.
                if (data.IsSet("trade_state") && data.GetValue("trade_state").ToString() == "NOTPAY")
                {
                    ajaxResult.Message = "支付失败！订单未支付！";
                }
            }
            //刷卡支付错误结果返回
            else if (data.GetCount() == 3)
            {
                // A three-field response gets a message telling the user to scan the authorisation
                // code again.
                ajaxResult.Code = "FAIL";
                ajaxResult.Message = "支付失败！请扫描微信支付授权码。";
                ajaxResult.KeyValue = "FAIL";
            }
            else
            {
                // Any other field count is reported as a plain failure.
                ajaxResult.Code = "FAIL";
                ajaxResult.Message = "支付失败！";
                ajaxResult.KeyValue = "FAIL";
            }

            return JsonNetHelper.ToJson(ajaxResult);
        }
        #endregion

        #region public string MicroPayByAli(string orderNo, string orderFee, string authCode, string orderDescribe, string merchantID) /支付宝刷卡支付
        /// <summary>
        /// Alipay barcode payment. Unlike the other payment methods, it does not validate the
        /// amount and passes orderFee to QRCodePay as text.
        /// </summary>
        public string MicroPayByAli(string orderNo, string orderFee, string authCode, string orderDescribe, string merchantID)
        {
            AjaxResult ajaxResult = new AjaxResult { Remark = "支付宝" };

            // Uses the same lazily loaded settings as the other payment methods.
            var pay = this.GetPayParameters(merchantID);

            if (pay == null)
            {
                ajaxResult.Code = "FAIL";
                ajaxResult.Message = "获取支付参数失败";
                ajaxResult.KeyValue = "FAIL";
                return JsonNetHelper.ToJson(ajaxResult);
            }
            // AppId, merchant private key, public key and pid must all be configured.
            if (string.IsNullOrEmpty(pay.Ali_AppId) || string.IsNullOrEmpty(pay.Ali_merchant_private_key) || string.IsNullOrEmpty(pay.Ali_public_key) || string.IsNullOrEmpty(pay.Ali_pid))
            {
                ajaxResult.Code = "FAIL";
                ajaxResult.Message = "未配置支付宝支付参数";
                ajaxResult.KeyValue = "FAIL";
                return JsonNetHelper.ToJson(ajaxResult);
            }

            // Server URL, version, sign type and charset come from AliParams. Only the credentials
            // are per merchant.
            var aliPayApi = new AliPayApi(AliParams.serverUrl, pay.Ali_AppId, pay.Ali_merchant_private_key, pay.Ali_public_key, pay.Ali_pid, AliParams.version, AliParams.sign_type, AliParams.charset);
            // The object returned by QRCodePay replaces the one built above, so the Remark set
            // there is not carried over.
            ajaxResult = aliPayApi.QRCodePay(orderNo, authCode, orderFee, orderDescribe);
            // "1" from the API is mapped onto the SUCCESS/FAIL vocabulary used by the WeChat
            // method. On failure the message is overwritten with a generic one.
            if (ajaxResult.Code == "1")
            {
                ajaxResult.Code = "SUCCESS";
                ajaxResult.Message = "支付成功！";
                ajaxResult.KeyValue = "SUCCESS";
            }
            else
            {
                ajaxResult.Code = "FAIL";
                ajaxResult.Message = "支付失败!";
                ajaxResult.KeyValue = "FAIL";
            }

            return JsonNetHelper.ToJson(ajaxResult);
        }
        #endregion

        #region 扫呗微信支付宝通用支付 + string MicroPayBySaoBei(string orderNo, string orderFee, string authCode, string orderDescribe, DateTime orderTime, string merchantID) /扫呗支付
        /// <summary>
        /// 扫呗支付
        /// </summary>
        /// <param name="orderNo">订单号</param>
        /// <param name="orderFee">金额，元(如：2元)</param>
        /// <param name="authCode">支付授权码</param>
        /// <param name="orderDescribe">订单描述</param>
        /// <param name="orderTime">订单时间</param>
        /// <returns></returns>
        public string MicroPayBySaoBei(string orderNo, string orderFee, string authCode, string orderDescribe, DateTime orderTime, string merchantID)
        {
            // SaoBei barcode payment. The try block turns any exception, including a missing
            // response key or a bad end_time, into a FAIL result.
            AjaxResult ajaxResult = new AjaxResult { Remark = "扫呗" };

            try
            {
                decimal orderMoney = 0;
                // This early exit sets Code "0" and leaves KeyValue unset, unlike the FAIL results
                // in the rest of the method.
                if (!Decimal.TryParse(orderFee, out orderMoney) || orderMoney <= 0)
                {
                    ajaxResult.Code = "0";
                    ajaxResult.Message = "支付金额无效";
                    return JsonNetHelper.ToJson(ajaxResult);
                }

                //换算为分
                int orderTotalAmount = (int)Math.Round(orderMoney * 100, MidpointRounding.AwayFromZero);

                // A non-positive amount has already been rejected. The amount is in fen, rounded
                // the same way as in MicroPayByWeChat.
                var pay = this.GetPayParameters(merchantID);

                if (pay == null)
                {
                    ajaxResult.Code = "FAIL";
                    ajaxResult.Message = "获取支付参数失败";
                    ajaxResult.KeyValue = "FAIL";
                    return JsonNetHelper.ToJson(ajaxResult);
                }
                // All five SaoBei fields are required, including the pay URL used to build
                // SBPayApi.
                if (string.IsNullOrEmpty(pay.SweepingMerchantNo) || string.IsNullOrEmpty(pay.SweepingTerminalNo) || string.IsNullOrEmpty(pay.SweepingInstNo) || string.IsNullOrEmpty(pay.SweepingKey) || string.IsNullOrEmpty(pay.SweepingPayUrl))
                {
                    ajaxResult.Code = "FAIL";
                    ajaxResult.Message = "未配置扫呗支付参数";
                    ajaxResult.KeyValue = "FAIL";
                    return JsonNetHelper.ToJson(ajaxResult);
                }

                // The access token is cached in sbtoken.xml under the base directory. CheckedOrder
                // and RefundBySaoBei use the same file, so they share one token.
                string tokenPath = Path.Combine(SysHelper.BaseDirectory, "sbtoken.xml");
                string token = SBPayAccessToken.GetAccessToken(pay.SweepingMerchantNo, pay.SweepingTerminalNo, tokenPath, pay.SweepingInstNo, pay.SweepingKey);
                if (string.IsNullOrEmpty(token))
                {
                    ajaxResult.Code = "FAIL";
                    ajaxResult.Message = "未获取到access_token";
                    ajaxResult.KeyValue = "FAIL";
                    return JsonNetHelper.ToJson(ajaxResult);
                }

                // terminal_trace and terminal_time identify the order. The follow-up query must
                // send the same two values.
                PayData data = new PayData();
                data.SetValue("terminal_trace", orderNo);                 //终端流水号,必填
                data.SetValue("terminal_time", orderTime.ToString("yyyyMMddHHmmss"));
                data.SetValue("total_fee", orderTotalAmount);        //总金额,单位为分，必填
                data.SetValue("auth_no", authCode);                       //授权码，必填
                // SweepingTerminalIP is the LocalIp setting copied in during the reload.
                data.SetValue("terminal_ip", pay.SweepingTerminalIP);    //终端设备IP,必填

                SBPayApi sbPayApi = new SBPayApi(pay.SweepingMerchantNo, pay.SweepingTerminalNo, token, pay.SweepingPayUrl);
                var result = sbPayApi.BarcodePay(data, 10);
                // return_code is checked first and result_code second. "01" in both means the
                // charge went through.
                if (result.GetValue("return_code").ToString() == "01")
                {
                    // A result_code of "03" is handled by polling below. Any other value falls to
                    // the return_msg branch.
                    if (result.GetValue("result_code").ToString() == "01")
                    {
                        ajaxResult.Code = "SUCCESS";
                        ajaxResult.Message = "支付成功！";
                        ajaxResult.KeyValue = "SUCCESS";
                        ajaxResult.PayTradeNo = result.GetValue("channel_trade_no").ToString();
                        // end_time must be in yyyyMMddHHmmss form. A bad value throws, and the
                        // outer catch turns it into FAIL.
                        ajaxResult.PayDateTime = DateTime.ParseExact(result.GetValue("end_time").ToString(), "yyyyMMddHHmmss", null);
                    }
                    else if (result.GetValue("result_code").ToString() == "03")
                    {
                        //轮询查询支付结果
                        PayData queryData = new PayData();
                        // An empty out_trade_no makes the lookup depend on terminal_trace and
                        // terminal_time. Those are copied from the payment request so they match
                        // exactly.
                        queryData.SetValue("out_trade_no", "");
                        queryData.SetValue("terminal_trace", data.GetValue("terminal_trace"));
                        queryData.SetValue("terminal_time", data.GetValue("terminal_time"));
                        queryData.SetValue("access_token", token);

                        // Polls through LoopQuery. Success needs return_code and result_code both
                        // "01" and trade_state SUCCESS.
                        var queryResult = sbPayApi.LoopQuery(queryData, 6);
                        // Every key is tested with IsSet before it is read, so an incomplete poll
                        // result becomes FAIL rather than an exception.
                        if (queryResult.IsSet("return_code") && queryResult.GetValue("return_code").ToString() == "01" && queryResult.IsSet("result_code") && queryResult.GetValue("result_code").ToString() == "01" && queryResult.IsSet("trade_state") && queryResult.GetValue("trade_state").ToString() == "SUCCESS")
                        {
                            ajaxResult.Code = "SUCCESS";
                            ajaxResult.Message = "支付成功！";
                            ajaxResult.KeyValue = "SUCCESS";
                            ajaxResult.PayTradeNo = queryResult.GetValue("channel_trade_no").ToString();
                            ajaxResult.PayDateTime = DateTime.ParseExact(queryResult.GetValue("end_time").ToString(), "yyyyMMddHHmmss", null);
                        }
                        else
                        {
                            ajaxResult.Code = "FAIL";
                            ajaxResult.Message = "支付失败";
                            ajaxResult.KeyValue = "FAIL";
                        }
                    }
                    else
                    {
                        // For any other result_code, the provider's return_msg is passed through
                        // as the message.
                        ajaxResult.Code = "FAIL";
                        ajaxResult.Message = result.GetValue("return_msg").ToString();
                        ajaxResult.KeyValue = "FAIL";
                    }
                }
                else
                {
                    // If the request itself fails, the provider's return_msg is passed through.
                    ajaxResult.Code = "FAIL";
                    ajaxResult.Message = result.GetValue("return_msg").ToString();
                    ajaxResult.KeyValue = "FAIL";
                }
            }
            catch (Exception ex)
            {
                // The exception text becomes the message, so callers always get JSON back.
                ajaxResult.Code = "FAIL";
                ajaxResult.Message = ex.Message;
                ajaxResult.KeyValue = "FAIL";
            }

            // Every path ends in a serialized AjaxResult. Callers read its Code.
            return JsonNetHelper.ToJson(ajaxResult);
        }
        #endregion

        #region 微信支付宝支付校验 public string CheckedOrder(string orderNo, int payType, DateTime orderTime, string merchantID) /支付校验
        /// <summary>
        /// 支付校验
        /// </summary>
        public string CheckedOrder(string orderNo, int payType, DateTime orderTime, string merchantID)
        {
            // Queries a payment by channel. payType 1 is WeChat, 0 Alipay, 3 SaoBei, and 2 and 4
            // are answered as unsupported. Failures here use Code "0" instead of "FAIL".
            AjaxResult ajaxResult = new AjaxResult();

            try
            {
                // The settings are not checked for completeness here, so empty credentials go to
                // the provider as they are.
                var pay = this.GetPayParameters(merchantID);

                if (pay == null)
                {
                    ajaxResult.Code = "FAIL";
                    ajaxResult.Message = "获取支付参数失败";
                    ajaxResult.KeyValue = "FAIL";
                    return JsonNetHelper.ToJson(ajaxResult);
                }
                if (payType == 1)
                {
                    // Looks the order up by the merchant's own order number, together with appid
                    // and mch_id.
                    PayData queryData = new PayData();
                    queryData.SetValue("out_trade_no", orderNo);
                    queryData.SetValue("appid", pay.Wx_AppId);           //公众账号ID
                    queryData.SetValue("mch_id", pay.Wx_MchId);           //商户号
                    WxPayApi wxPayApi = new WxPayApi(pay.Wx_Key);
                    PayData queryResult = wxPayApi.OrderQuery(queryData, 10);
                    // Needs return_code and result_code SUCCESS plus a trade_state before the
                    // trade state is examined.
                    if (queryResult.IsSet("return_code") && queryResult.GetValue("return_code").ToString() == "SUCCESS" && queryResult.GetValue("result_code").ToString() == "SUCCESS" && queryResult.IsSet("trade_state"))
                    {
                        if (queryResult.GetValue("trade_state").ToString() == "SUCCESS")//支付成功
                        {
                            ajaxResult.Code = "SUCCESS";
                            ajaxResult.Message = "支付成功！";
                            ajaxResult.KeyValue = "SUCCESS";
                            //刷卡支付成功结果返回
                            ajaxResult.PayTradeNo = queryResult.GetValue("transaction_id").ToString();
                            // time_end is parsed as yyyyMMddHHmmss. A malformed value is caught
                            // below and reported as Code "0".
                            ajaxResult.PayDateTime = DateTime.ParseExact(queryResult.GetValue("time_end").ToString(), "yyyyMMddHHmmss", null);
                        }
                        else if (queryResult.GetValue("trade_state").ToString() == "NOTPAY")//未支付
                        {
                            // NOTPAY gets its own message so the caller can tell an unpaid order
                            // from a failed one.
                            ajaxResult.Code = "0";
                            ajaxResult.Message = "用户订单未支付";
                            ajaxResult.KeyValue = "FAIL";
                        }
                        else//支付失败
                        {
                            ajaxResult.Code = "0";
                            ajaxResult.Message = "支付失败";
                            ajaxResult.KeyValue = "FAIL";
                        }
                    }
                    else//支付失败
                    {
                        ajaxResult.Code = "0";
                        ajaxResult.Message = "支付失败";
                        ajaxResult.KeyValue = "FAIL";
                    }
                    // Remark is set after the branches so every WeChat outcome carries it.
                    ajaxResult.Remark = "微信";
                }
                else if (payType == 0)
                {
                    // Built the same way as in MicroPayByAli, but without the configuration check.
                    var aliPayApi = new AliPayApi(AliParams.serverUrl, pay.Ali_AppId, pay.Ali_merchant_private_key, pay.Ali_public_key, pay.Ali_pid, AliParams.version, AliParams.sign_type, AliParams.charset);
                    // Query's result replaces ajaxResult. Only Code "1" is rewritten, and any
                    // other result is returned as Query produced it.
                    ajaxResult = aliPayApi.Query(orderNo, 1);
                    if (ajaxResult.Code == "1")
                    {
                        ajaxResult.Code = "SUCCESS";
                        ajaxResult.Message = "支付成功！";
                        ajaxResult.KeyValue = "SUCCESS";
                    }
                    ajaxResult.Remark = "支付宝";
                }
                else if (payType == 2)
                {
                    ajaxResult.Code = "0";
                    ajaxResult.Message = "暂不支持";
                    ajaxResult.KeyValue = "FAIL";
                }
                else if (payType == 3)
                {
                    // Uses the same token file as the SaoBei payment.
                    string tokenPath = Path.Combine(SysHelper.BaseDirectory, "sbtoken.xml");
                    string token = SBPayAccessToken.GetAccessToken(pay.SweepingMerchantNo, pay.SweepingTerminalNo, tokenPath, pay.SweepingInstNo, pay.SweepingKey);
                    if (string.IsNullOrEmpty(token))
                    {
                        ajaxResult.Code = "0";
                        ajaxResult.Message = "未获取到access_token";
                        ajaxResult.KeyValue = "FAIL";
                        return JsonNetHelper.ToJson(ajaxResult);
                    }

                    PayData data = new PayData();
                    // With an empty out_trade_no the order is found by terminal_trace and
                    // terminal_time. orderTime must therefore equal the time sent with the
                    // payment, to the second.
                    data.SetValue("out_trade_no", "");     //扫呗的订单号，优先使用
                    data.SetValue("terminal_trace", orderNo);
                    data.SetValue("terminal_time", orderTime.ToString("yyyyMMddHHmmss"));
                    SBPayApi sbPayApi = new SBPayApi(pay.SweepingMerchantNo, pay.SweepingTerminalNo, token, pay.SweepingPayUrl);
                    var result = sbPayApi.Query(data, 10);
                    // Same three-key success test as the polling step in MicroPayBySaoBei.
                    if (result.IsSet("return_code") && result.GetValue("return_code").ToString() == "01" && result.IsSet("result_code") && result.GetValue("result_code").ToString() == "01" && result.IsSet("trade_state") && result.GetValue("trade_state").ToString() == "SUCCESS")
                    {
                        ajaxResult.Code = "SUCCESS";
                        ajaxResult.Message = "支付成功！";
                        ajaxResult.KeyValue = "SUCCESS";
                        ajaxResult.PayTradeNo = result.GetValue("channel_trade_no").ToString();
                        ajaxResult.PayDateTime = DateTime.ParseExact(result.GetValue("end_time").ToString(), "yyyyMMddHHmmss", null);
                    }
                    else
                    {
                        ajaxResult.Code = "0";
                        ajaxResult.Message = "支付失败";
                        ajaxResult.KeyValue = "FAIL";
                    }
                    // Remark is set for both SaoBei outcomes.
                    ajaxResult.Remark = "扫呗";
                }
                else if (payType == 4)
                {
                    ajaxResult.Code = "0";
                    ajaxResult.Message = "暂不支持";
                    ajaxResult.KeyValue = "FAIL";
                }
                else
                {
                    // Any payType outside 0 to 4 ends up here.
                    ajaxResult.Code = "0";
                    ajaxResult.Message = "校验失败";
                    ajaxResult.KeyValue = "FAIL";
                }
            }
            catch (Exception ex)
            {
                // Remark may be missing here, because it is set only at the end of each branch.
                ajaxResult.Code = "0";
                ajaxResult.Message = ex.Message;
                ajaxResult.KeyValue = "FAIL";
            }

            return JsonNetHelper.ToJson(ajaxResult);
        }
        #endregion

        #region 微信支付宝退款 + string RefundByWeChat(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string total_fee, string merchantID) /微信退款

        /// <summary>
        /// WeChat refund. Succeeds only when return_code and result_code are both SUCCESS, and
        /// returns Code "1" or "0".
        /// </summary>
        public string RefundByWeChat(string trade_no, string out_trade_no, string out_refund_no, string refund_fee
            , string total_fee, string merchantID)
        {
            AjaxResult ajaxResult = new AjaxResult { Remark = "微信" };

            // A missing settings object returns before the try block is entered.
            var pay = this.GetPayParameters(merchantID);
            if (pay == null)
            {
                ajaxResult.Code = "0";
                ajaxResult.Message = "获取支付参数失败";
                return JsonNetHelper.ToJson(ajaxResult);
            }

            try
            {
                //换算为分
                int refundAmount = (int)Math.Round(refund_fee.ToDecimalEx(0) * 100, MidpointRounding.AwayFromZero);
                int orderTotalAmount = (int)Math.Round(total_fee.ToDecimalEx(0) * 100, MidpointRounding.AwayFromZero);

                // Both amounts are converted to fen, with 0 passed to ToDecimalEx as the fallback.
                // "10.5" becomes 1050, and an unreadable amount falls back to 0. The certificate
                // path and password are passed for the refund call.
                PayData data = WxRefund.Run(refundAmount, orderTotalAmount, pay.Wx_AppId, pay.Wx_MchId, pay.Wx_Key, pay.Wx_SSLCERT_PATH, pay.Wx_SSLCERT_PASSWORD,
                    trade_no, out_trade_no, out_refund_no);

                // result_code is compared only after return_code is confirmed to be set and
                // SUCCESS.
                if (data.IsSet("return_code") && data.GetValue("return_code").ToString() == "SUCCESS" && data.GetValue("result_code").ToString() == "SUCCESS")
                {
                    // On refunds KeyValue carries the channel name, not a status. Success is
                    // signalled by Code "1".
                    ajaxResult.Code = "1";
                    ajaxResult.Message = "退款成功";
                    ajaxResult.PayTradeNo = data.GetValue("refund_id").ToString();
                    // The refund time is the local time at the moment the response is handled.
                    ajaxResult.PayDateTime = DateTime.Now;
                    ajaxResult.KeyValue = "微信";
                }
                else
                {
                    ajaxResult.Code = "0";
                    ajaxResult.Message = "退款失败";
                    ajaxResult.KeyValue = "微信";
                }
                // The raw response is attached after either branch.
                ajaxResult.Data = data.GetValues();
            }
            catch (Exception ex)
            {
                // Exceptions from conversion or the API call become Code "0" with the exception
                // text.
                ajaxResult.Code = "0";
                ajaxResult.Message = ex.Message;
            }

            return JsonNetHelper.ToJson(ajaxResult);
        }

        #endregion

        #region public string RefundByAli(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string merchantID) /支付宝退款
        /// <summary>
        /// Alipay refund. The API's own result is returned unchanged, so its Code convention
        /// applies.
        /// </summary>
        public string RefundByAli(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string merchantID)
        {
            AjaxResult ajaxResult = new AjaxResult { Remark = "支付宝" };

            var pay = this.GetPayParameters(merchantID);
            if (pay == null)
            {
                ajaxResult.Code = "0";
                ajaxResult.Message = "获取支付参数失败";
                return JsonNetHelper.ToJson(ajaxResult);
            }

            // Built the same way as in MicroPayByAli.
            var aliPayApi = new AliPayApi(AliParams.serverUrl, pay.Ali_AppId, pay.Ali_merchant_private_key, pay.Ali_public_key, pay.Ali_pid, AliParams.version, AliParams.sign_type, AliParams.charset);
            // refund_fee is passed as text without conversion. The Remark set above is discarded
            // with the replaced object.
            ajaxResult = aliPayApi.RefundFee(trade_no, out_trade_no, out_refund_no, refund_fee);
            return JsonNetHelper.ToJson(ajaxResult);
        }

        #endregion

        #region 扫呗退款 +string RefundBySaoBei(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string merchantID) /扫呗退款

        /// <summary>
        /// SaoBei refund. Returns Code "1" when return_code and result_code are both "01",
        /// otherwise Code "0".
        /// </summary>
        public string RefundBySaoBei(string trade_no, string out_trade_no, string out_refund_no, string refund_fee, string merchantID)
        {
            AjaxResult ajaxResult = new AjaxResult { Remark = "扫呗" };

            // The try block covers the settings lookup, the token request and the API call.
            try
            {
                var pay = this.GetPayParameters(merchantID);
                if (pay == null)
                {
                    ajaxResult.Code = "0";
                    ajaxResult.Message = "获取支付参数失败";
                    return JsonNetHelper.ToJson(ajaxResult);
                }

                var data = new PayData();
                // trade_no is preferred. out_trade_no is used only when trade_no is null, empty or
                // whitespace.
                if (!string.IsNullOrWhiteSpace(trade_no))
                    data.SetValue("out_trade_no", trade_no);
                else
                    data.SetValue("out_trade_no", out_trade_no);//扫呗交易订单号

                // terminal_trace is sent only when a refund number is supplied.
                if (!string.IsNullOrWhiteSpace(out_refund_no))
                    data.SetValue("terminal_trace", out_refund_no);//终端流水号,必填

                //退款金额 单位:分
                int refundAmount = (int)Math.Round(refund_fee.ToDecimalEx(0) * 100, MidpointRounding.AwayFromZero);
                // The amount is in fen: "3.456" becomes 345.6, which rounds to 346.
                data.SetValue("refund_fee", refundAmount);

                string tokenPath = Path.Combine(SysHelper.BaseDirectory, "sbtoken.xml");
                // Uses the same sbtoken.xml cache as the payment and query calls.
                string token = SBPayAccessToken.GetAccessToken(pay.SweepingMerchantNo, pay.SweepingTerminalNo, tokenPath, pay.SweepingInstNo, pay.SweepingKey);
                if (string.IsNullOrEmpty(token))
                {
                    ajaxResult.Code = "0";
                    ajaxResult.Message = "未获取到access_token";
                    ajaxResult.KeyValue = "FAIL";
                    return JsonNetHelper.ToJson(ajaxResult);
                }
                SBPayApi sbPayApi = new SBPayApi(pay.SweepingMerchantNo, pay.SweepingTerminalNo, token, pay.SweepingPayUrl);
                var result = sbPayApi.Refund(data, 10);
                // These keys are read without IsSet checks. Any exception this causes is caught
                // below as Code "0".
                if (result.GetValue("return_code").ToString() == "01" && result.GetValue("result_code").ToString() == "01")
                {
                    ajaxResult.Code = "1";
                    // On success the provider's return_msg becomes the message.
                    ajaxResult.Message = result.GetValue("return_msg").ToString();

                    // PayTradeNo receives the provider's refund number, and OutTradeNo receives
                    // its trade number.
                    ajaxResult.PayTradeNo = result.GetValue("out_refund_no").ToString();
                    ajaxResult.OutTradeNo = result.GetValue("out_trade_no").ToString();
                    // A missing or malformed end_time falls back to the current time instead of
                    // failing the refund result.
                    try
                    {
                        ajaxResult.PayDateTime = DateTime.ParseExact(result.GetValue("end_time").ToString(), "yyyyMMddHHmmss", null);
                    }
                    catch (Exception)
                    {
                        ajaxResult.PayDateTime = DateTime.Now;
                    }
                }
                else
                {
                    // On failure the provider's return_msg is passed through with Code "0".
                    ajaxResult.Code = "0";
                    ajaxResult.Message = result.GetValue("return_msg").ToString();
                }
            }
            catch (Exception ex)
            {
                // The exception text is returned so the caller always gets JSON back.
                ajaxResult.Code = "0";
                ajaxResult.Message = ex.Message;
            }

            // Every path returns a serialized AjaxResult with Remark "扫呗".
            return JsonNetHelper.ToJson(ajaxResult);
        }
        #endregion

    }
}
