/*
 * Returns an access_token for a merchant, reading a token cache file first and asking the remote
 * service only when the cache holds a blank value. Both overloads follow the same path: look up
 * merchant_no in the TokenUtil file at xmlPath, then call the remote API. They accept the token
 * only when return_code and result_code are both "01" and access_token is present, then store it
 * with the request time. Any exception is logged and yields an empty string.
 */
using System;
using JALVIVIK.Common;
using JALVIVIK.Pay;

namespace JALVIVIK.Pay
{
    public class SBPayAccessToken
    {
        /// <summary>
        /// 获取扫呗 access_token
        /// </summary>
        /// <param name="merchant_no"></param>
        /// <param name="terminal_id"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        [Obsolete("该方法已过时")]
        public static string GetAccessToken(string merchant_no, string terminal_id, string xmlPath)
        {
            string access_token = "";
            try
            {
                TokenUtil tokenUtil = new TokenUtil(xmlPath);
                access_token = tokenUtil.GetValue(merchant_no);
                // A non-blank cached value is returned without this method comparing its stored
                // time, so a stored token is reused for as long as the file holds it.
                if (!string.IsNullOrWhiteSpace(access_token))
                {
                    return access_token;
                }
                PayData payData = new PayData();
                DateTime currTime = DateTime.Now;
                // terminal_trace is terminal_id followed by the 14-digit yyyyMMddHHmmss form of
                // the same instant used for terminal_time.
                payData.SetValue("terminal_trace", terminal_id + currTime.ToString("yyyyMMddHHmmss"));
                payData.SetValue("terminal_time", currTime.ToString("yyyyMMddHHmmss"));
                SBPayApi sBPayApi = new SBPayApi(merchant_no, terminal_id, "",
                    SysHelper.GetAppSettingsValue("SbHostUrl", ""));
                PayData payData1 = sBPayApi.Sign(payData, 10);
                if (payData1.GetValue("return_code").ToString() == "01"
                    && payData1.IsSet("result_code")
                    && payData1.GetValue("result_code").ToString() == "01" && payData1.IsSet("access_token"))
                {
                    access_token = payData1.GetValue("access_token").ToString();
                    tokenUtil.CreateOrUpdateXmlNode(merchant_no, access_token, currTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    return access_token;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error("SBPayAccessToken", "获取扫呗access_token " + e.Message);
                access_token = "";
            }
            // If the reply fails the checks, the blank value read from the cache is returned,
            // which may be null or whitespace rather than an empty string.
            return access_token;
        }

        /// <summary>
        /// 查询商户终端
        /// </summary>
        /// <param name="merchant_no"></param>
        /// <param name="terminal_id"></param>
        /// <param name="xmlPath"></param>
        /// <param name="inst_no">机构号</param>
        /// <param name="key">秘钥</param>
        /// <returns></returns>
        public static string GetAccessToken(string merchant_no, string terminal_id, string xmlPath, string inst_no, string key
            )
        {
            string access_token = "";
            try
            {
                TokenUtil tokenUtil = new TokenUtil(xmlPath);
                access_token = tokenUtil.GetValue(merchant_no);
                if (!string.IsNullOrWhiteSpace(access_token))
                {
                    return access_token;
                }
                PayData payData = new PayData();
                payData.SetValue("merchant_no", merchant_no);
                payData.SetValue("terminal_id", terminal_id);
                DateTime currTime = DateTime.Now;
                SBMchApi sBPayApi = new SBMchApi(inst_no, key);
                // TerminalQuery throws for an empty inst_no or a failed reply signature, among
                // other cases; the catch below logs these and returns an empty string.
                PayData payData1 = sBPayApi.TerminalQuery(payData, 10);
                if (payData1.GetValue("return_code").ToString() == "01"
                    && payData1.IsSet("result_code")
                    && payData1.GetValue("result_code").ToString() == "01" && payData1.IsSet("access_token"))
                {
                    access_token = payData1.GetValue("access_token").ToString();
                    // currTime is captured before the query, so the stored time records when the
                    // request started, not when the reply arrived.
                    tokenUtil.CreateOrUpdateXmlNode(merchant_no, access_token, currTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    return access_token;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error("SBPayAccessToken", "获取扫呗access_token " + e.Message);
                access_token = "";
            }
            return access_token;
        }
    }
}
