/*
 * Sends wallet orders and transaction queries to the endpoint in ApiUrl. Each call builds the
 * transaction fields into one query string and encrypts it with MCipherEncryptor, keyed by the
 * last 30 characters of PUBKEY from GetKey; the result goes out as ccbParam next to the plain
 * ECARDEVID and SCHID fields from GenerateCommonData. Which terminal fields are sent depends on
 * MERFLAG: "1" adds POSID, "2" adds TERMNO1 and TERMNO2, any other value neither. Replies are
 * parsed from JSON without a signature check inside these calls; the VerifySign overloads, which
 * work like those in CCBApi, are there for callers. Failures come back as ERRORCODE and ERRORMSG
 * in the returned PayData.
 */
using System;
using CCB_B2CPay_Util;
using JALVIVIK.Common;
using COM.CCB.EnDecryptAlgorithm;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// All fields are readonly and set once by the public constructor; each call builds fresh
    /// PayData objects.
    /// </summary>
    public class CCBJRHXApi
    {
        private readonly string ECARDEVID;
        private readonly string SCHID;//商户代码
        private readonly string MERCHANTID;
        private readonly string POSID;//收银员柜台代码
        private readonly string BRANCHID;//分行代码
        /// <summary>
        /// Used two ways: whole, as the verification key for VerifySign, and trimmed by GetKey, as
        /// the encryption key for ccbParam.
        /// </summary>
        private readonly string PUBKEY;
        private readonly string MERFLAG;
        private readonly string TERMNO1;
        private readonly string TERMNO2;

        /// <summary>
        /// The common-field query string is appended to this directly, so it must already end with
        /// whatever separator the endpoint expects.
        /// </summary>
        private readonly string ApiUrl;

        /// <summary>
        /// Kept private so outside code must supply every setting.
        /// </summary>
        private CCBJRHXApi() { }

        /// <summary>
        /// There is no shorter overload, so MERFLAG and the terminal codes are always the caller's
        /// choice.
        /// </summary>
        public CCBJRHXApi(string ecardevId, string schId, string merchantId, string posId, string branchId, string pubKey, string merFlag, string termNo1, string termNo2, string apiUrl)
        {
            ECARDEVID = ecardevId;
            SCHID = schId;
            MERCHANTID = merchantId;
            POSID = posId;
            BRANCHID = branchId;
            PUBKEY = pubKey;
            MERFLAG = merFlag;
            TERMNO1 = termNo1;
            TERMNO2 = termNo2;
            ApiUrl = apiUrl;
        }

        //公共参数设置
        public PayData GenerateCommonData()
        {
            // Only these two fields are plain URL parameters; merchant, counter and branch codes
            // go inside the encrypted ccbParam instead.
            var commonData = new PayData();
            commonData.SetValue("ECARDEVID", ECARDEVID);

            commonData.SetValue("SCHID", SCHID);
            return commonData;
        }
        /// <summary>
        /// Removes SIGN from the caller's PayData before rebuilding the signed text, leaving it
        /// removed afterwards; a missing SIGN gives false. Logs under the runtime type name.
        /// </summary>
        public bool VerifySign(PayData notifyURLParam)
        {
            if (notifyURLParam.IsSet("SIGN"))
            {
                string sign = Extend.ToStringEx(notifyURLParam.GetValue("SIGN"));
                notifyURLParam.Remove("SIGN");
                string uriParam = notifyURLParam.GetQueryContent(false, false, false, false);
                bool ret = new CCBPayUtil().verifyNotifySign(uriParam, sign, PUBKEY);
                if (!ret)
                {
                    LogHelper.Debug(GetType().Name, "检测签名失败 签名原串:" + uriParam + " 签名字段:" + sign);
                }
                return ret;
            }
            LogHelper.Debug(GetType().Name, "检测签名失败 缺少签名字段");
            return false;
        }
        //应答机制(验签)
        public bool VerifySign(string notifyURLParam)
        {
            // Splits at the first "&SIGN=", so SIGN must be the last parameter; the 6 skipped is
            // the length of that marker.
            if (notifyURLParam.Contains("&SIGN="))
            {
                //获取签名位置
                int signpos = notifyURLParam.IndexOf("&SIGN=");
                string uriParam = notifyURLParam.Substring(0, signpos);

                int length = notifyURLParam.Length - (signpos + 6);//计算签名结尾位置
                string sign = notifyURLParam.Substring(signpos + 6, length);
                bool ret = new CCBPayUtil().verifyNotifySign(uriParam, sign, PUBKEY);
                if (!ret)
                {
                    LogHelper.Debug(GetType().Name, "检测签名失败 签名原串:" + uriParam + " 签名字段:" + sign);
                }
                return ret;
            }
            LogHelper.Debug(GetType().Name, "检测签名失败 缺少签名字段");
            return false;
        }

        /// <summary>
        /// Keeps only the last 30 characters of a longer key; null, empty and keys of 30 or fewer
        /// characters come back unchanged. A 40-character key gives startIndex 10, leaving its
        /// final 30 characters.
        /// </summary>
        public string GetKey(string key)
        {
            if (!string.IsNullOrEmpty(key) && key.Length > 30)
            {
                var startIndex = key.Length - 30;
                key = key.Substring(startIndex);
            }
            return key;
        }

        /// <summary>
        /// A new MCipherEncryptor is built from the key on every call; the request methods pass
        /// GetKey(PUBKEY). Decrypt is not used by the request methods here.
        /// </summary>
        public string Encrypt(string value, string key)
        {
            MCipherEncryptor desEncrypter = new MCipherEncryptor(key);
            return desEncrypter.doEncrypt(value);
        }
        public string Decrypt(string value, string key)
        {
            MCipherDecryptor desDecrypter = new MCipherDecryptor(key);
            return desDecrypter.doDecrypt(value);
        }

        //钱包交易统一下单
        public PayData WalletTrading(string order_id, string ykt_order_id, string st_id, string shl_id, string proinfo = "",
            string remark1 = "", string remark2 = "", string smerid = "", string smername = "", string smertypeid = "", string smertype = "",
            string trade_code = "", string trade_name = "", string smeprotype = "", string proname = "", int timeOut = 10)
        {
            // Created before the try so the catch fills the same object that is returned.
            var data = new PayData();
            try
            {
                //公共参数设置
                var commonData = GenerateCommonData();
                var stData = new PayData();

                stData.SetValue("TXCODE", "YXY600");
                stData.SetValue("ORDERID", order_id);
                stData.SetValue("YKT_ORDERID", ykt_order_id);
                // A null or empty shl_id falls back to SCHID, the value also sent as a common
                // field.
                if (string.IsNullOrEmpty(shl_id))
                    stData.SetValue("SHL_ID", SCHID);
                else
                    stData.SetValue("SHL_ID", shl_id);

                stData.SetValue("ST_ID", st_id);
                stData.SetValue("MERFLAG", MERFLAG);
                stData.SetValue("MERCHANTID", MERCHANTID);
                // Values of MERFLAG other than "1" and "2" send neither POSID nor the terminal
                // codes.
                if (MERFLAG == "1")
                {
                    stData.SetValue("POSID", POSID);
                }
                else if (MERFLAG == "2")
                {
                    stData.SetValue("TERMNO1", TERMNO1);
                    stData.SetValue("TERMNO2", TERMNO2);
                }
                stData.SetValue("BRANCHID", BRANCHID);
                // Optional fields are sent only when non-empty, so an empty default leaves the key
                // out instead of sending it blank. Free-text values are URL-encoded with
                // WebUtility; SMERID, SMERTYPEID, TRADECODE and SMEPROTYPE go in as given.
                if (!string.IsNullOrEmpty(proinfo))
                    stData.SetValue("PROINFO", System.Net.WebUtility.UrlEncode(proinfo));
                if (!string.IsNullOrEmpty(remark1))
                    stData.SetValue("REMARK1", System.Net.WebUtility.UrlEncode(remark1));
                if (!string.IsNullOrEmpty(remark2))
                    stData.SetValue("REMARK2", System.Net.WebUtility.UrlEncode(remark2));
                if (!string.IsNullOrEmpty(smerid))
                    stData.SetValue("SMERID", smerid);
                if (!string.IsNullOrEmpty(smername))
                    stData.SetValue("SMERNAME", System.Net.WebUtility.UrlEncode(smername));
                if (!string.IsNullOrEmpty(smertypeid))
                    stData.SetValue("SMERTYPEID", smertypeid);
                if (!string.IsNullOrEmpty(smertype))
                    stData.SetValue("SMERTYPE", System.Net.WebUtility.UrlEncode(smertype));
                if (!string.IsNullOrEmpty(trade_code))
                    stData.SetValue("TRADECODE", trade_code);
                if (!string.IsNullOrEmpty(trade_name))
                    stData.SetValue("TRADENAME", System.Net.WebUtility.UrlEncode(trade_name));
                if (!string.IsNullOrEmpty(smeprotype))
                    stData.SetValue("SMEPROTYPE", smeprotype);
                if (!string.IsNullOrEmpty(proname))
                    stData.SetValue("PRONAME", System.Net.WebUtility.UrlEncode(proname));


                // Only the transaction fields are encrypted here; unlike CCBApi, the common fields
                // are not part of the ccbParam text.
                string stDataStr = stData.GetQueryContent(false, false, false, false);
                //标记发送时间
                var stime = System.DateTime.Now;

                //生成BEPAY CODE
                commonData.SetValue("ccbParam", Encrypt(stDataStr, GetKey(PUBKEY)));

                //BEPAY访问
                var request = ApiUrl + commonData.GetQueryContent(false, false, false, false);
                LogHelper.Debug(GetType().Name, "WalletTrading request : " + request);
                // All data is in the URL and the POST body is empty. The reply is not
                // signature-checked; calling VerifySign on data afterwards removes SIGN from it.
                string response = WebUtil.DoPost(request, "", null, null, "UTF-8", "application/x-www-form-urlencoded", timeOut, false, "", "", "");
                LogHelper.Debug(GetType().Name, "WalletTrading response : " + response);

                //获取响应时间
                var rtime = System.DateTime.Now;
                int usetime = (int)(rtime - stime).TotalMilliseconds;

                //解析返回console
                data.FromJson(response);
            }
            catch (Exception ex)
            {
                // Exceptions from encryption, the network call or JSON parsing all end here, so
                // callers test ERRORCODE rather than catch.
                LogHelper.Error(GetType().Name, "WalletTrading response 异常信息: " + ex.Message);
                data.SetValue("ERRORCODE", "FAIL");
                data.SetValue("ERRORMSG", ex.Message);
            }
            return data;
        }

        //建行交易查询
        public PayData QueryOrder(string orderId, int qrytime, string qrcodetype, string remark1 = "",
            string remark2 = "", int timeOut = 10)
        {
            // Same flow as WalletTrading with a different TXCODE and query fields.
            var data = new PayData();
            try
            {
                //公共参数设置
                var commonData = GenerateCommonData();

                //明文参数设置
                var stData = new PayData();
                stData.SetValue("TXCODE", "YXY201");
                stData.SetValue("MERFLAG", MERFLAG);
                stData.SetValue("MERCHANTID", MERCHANTID);
                if (MERFLAG == "1")
                {
                    stData.SetValue("POSID", POSID);
                }
                else if (MERFLAG == "2")
                {
                    stData.SetValue("TERMNO1", TERMNO1);
                    stData.SetValue("TERMNO2", TERMNO2);
                }
                stData.SetValue("BRANCHID", BRANCHID);
                stData.SetValue("ORDERID", orderId);
                // qrytime is sent as its plain integer text, so 3 becomes "3".
                stData.SetValue("QRYTIME", qrytime.ToString());
                stData.SetValue("QRCODETYPE", qrcodetype);
                // Unlike WalletTrading, REMARK1 and REMARK2 are sent here without URL encoding.
                if (!string.IsNullOrEmpty(remark1))
                    stData.SetValue("REMARK1", remark1);
                if (!string.IsNullOrEmpty(remark2))
                    stData.SetValue("REMARK2", remark2);

                // This text, not the common fields, is what Encrypt turns into ccbParam.
                string stDataStr = stData.GetQueryContent(false, false, false, false);

                //标记发送时间
                var stime = System.DateTime.Now;

                //生成BEPAY CODE
                commonData.SetValue("ccbParam", Encrypt(stDataStr, GetKey(PUBKEY)));

                //BEPAY访问
                var request = ApiUrl + commonData.GetQueryContent(false, false, false, false);
                LogHelper.Debug(GetType().Name, "QueryOrder request : " + request);
                string response = WebUtil.DoPost(request, "", null, null, "UTF-8", "application/x-www-form-urlencoded", timeOut, false, "", "", "");
                LogHelper.Debug(GetType().Name, "QueryOrder response : " + response);

                //获取响应时间
                var rtime = System.DateTime.Now;
                int usetime = (int)(rtime - stime).TotalMilliseconds;

                //解析返回console
                data.FromJson(response);
            }
            catch (Exception ex)
            {
                // Any failure sets ERRORCODE to FAIL and ERRORMSG to the exception message on the
                // returned data.
                LogHelper.Error(GetType().Name, "QueryOrder response 异常信息: " + ex.Message);
                data.SetValue("ERRORCODE", "FAIL");
                data.SetValue("ERRORMSG", ex.Message);
            }
            return data;
        }
    }
}
