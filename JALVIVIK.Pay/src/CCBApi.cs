/*
 * Builds signed requests to a bank payment gateway for placing and querying gateway payments, and
 * checks the signature on replies and notifications. Each call splits its fields into a common set
 * (merchant, counter and branch codes) and a plain set for the transaction, joins both into one
 * query string and has CCBPayUtil.makeCCBParam turn it into a ccbParam value using PUBKEY. The
 * request is BePayHost followed by the common fields plus ccbParam, sent with WebUtil.DoPost. The
 * JSON reply is loaded into a PayData and passed to VerifySign, and any failure is reported
 * through ERRORCODE and ERRORMSG on the returned PayData instead of being thrown to the caller.
 */
using System;
using CCB_B2CPay_Util;
using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// Every field is readonly and set only in a constructor, so an instance holds fixed gateway
    /// settings; each call builds its own PayData objects.
    /// </summary>
    public class CCBApi
    {
        //建行 商户代码
        private readonly string MERCHANTID;
        //建行 柜台代码
        private readonly string POSID;
        //建行 分行代码
        private readonly string BRANCHID;
        //建行 公钥
        private readonly string PUBKEY;
        //建行 标志
        private readonly string MERFLAG;
        //建行 终端1
        private readonly string TERMNO1;
        //建行 终端2
        private readonly string TERMNO2;

        //建行 域名
        private static readonly string BePayHost = SysHelper.GetAppSettingsValue("CCBBePayHost", "https://ibsbjstar.ccb.com.cn/CCBIS/B2CMainPlat_00_BEPAY?");//建行金融网域名

        /// <summary>
        /// Kept private so outside code must supply the codes and key through a public constructor.
        /// </summary>
        private CCBApi() { }

        public CCBApi(string merchantId, string posId, string branchId, string pubKey, string merFlag, string termNo1, string termNo2)
        {
            MERCHANTID = merchantId;
            POSID = posId;
            BRANCHID = branchId;
            PUBKEY = pubKey;
            MERFLAG = merFlag;
            TERMNO1 = termNo1;
            TERMNO2 = termNo2;
        }

        /// <summary>
        /// Short form for callers without terminal codes: MERFLAG becomes "1" and both terminal
        /// codes empty strings, which the request methods still send as TERMNO1 and TERMNO2.
        /// </summary>
        public CCBApi(string merchantId, string posId, string branchId, string pubKey)
            : this(merchantId, posId, branchId, pubKey, "1", "", "")
        {
        }

        //公共参数设置
        public PayData GenerateCommonData()
        {
            // A new PayData on each call, so adding ccbParam to it later does not leak into other
            // requests; these three fields are both the start of the text given to makeCCBParam
            // and the only plain parameters in the request URL.
            var commonData = new PayData();
            commonData.SetValue("MERCHANTID", MERCHANTID);
            commonData.SetValue("POSID", POSID);
            commonData.SetValue("BRANCHID", BRANCHID);

            return commonData;
        }

        //应答机制(验签)
        public bool VerifySign(PayData notifyURLParam)
        {
            // SIGN is taken out before the rest is rebuilt into a query string, because the
            // signature covers every other field but not itself. The removal stays on the caller's
            // object, so SIGN is gone from it afterwards; with no SIGN field the result is false.
            if (notifyURLParam.IsSet("SIGN"))
            {
                string sign = Extend.ToStringEx(notifyURLParam.GetValue("SIGN"));
                notifyURLParam.Remove("SIGN");
                string uriParam = notifyURLParam.GetQueryContent(false, false, false, false);
                bool ret = new CCBPayUtil().verifyNotifySign(uriParam, sign, PUBKEY);
                if(!ret){
                    LogHelper.Debug("CCBApi", "检测签名失败 签名原串:"+uriParam+" 签名字段:"+sign);
                }
                return ret;
            }
            LogHelper.Debug("CCBApi", "检测签名失败 缺少签名字段");
            return false;
        }

        //应答机制(验签)
        public bool VerifySign(string notifyURLParam)
        {
            // Everything before the first "&SIGN=" is the signed text and everything after it is
            // the signature, so SIGN must be the last parameter. A string that begins with "SIGN="
            // has no leading "&" and is treated as unsigned.
            if (notifyURLParam.Contains("&SIGN="))
            {
                //获取签名位置
                int signpos = notifyURLParam.IndexOf("&SIGN=");
                string uriParam = notifyURLParam.Substring(0, signpos);

                // 6 is the length of "&SIGN=". For "A=1&SIGN=ab", signpos is 3, the signature
                // starts at 9 and length is 11 - 9 = 2, giving "ab".
                int length = notifyURLParam.Length - (signpos + 6);//计算签名结尾位置
                string sign = notifyURLParam.Substring(signpos + 6, length);
                bool ret = new CCBPayUtil().verifyNotifySign(uriParam, sign, PUBKEY);
                if (!ret)
                {
                    LogHelper.Debug("CCBApi", "检测签名失败 签名原串:" + uriParam + " 签名字段:" + sign);
                }
                return ret;
            }
            LogHelper.Debug("CCBApi", "检测签名失败 缺少签名字段");
            return false;
        }

        //建行网关支付订单查询
        public PayData WgPayQuery(string authNo, int timeOut = 10)
        {
            // Created before the try so the catch can write ERRORCODE and ERRORMSG into the same
            // object that is returned.
            var data = new PayData();
            try
            {
                //公共参数设置
                var commonData = GenerateCommonData();
                // Serialised before ccbParam is added, so the signed text holds only the three
                // common fields followed by the plain fields.
                string commonDataStr = commonData.GetQueryContent(false, false, false, false);

                //明文参数设置
                var stData = new PayData();
                stData.SetValue("TXCODE", "WGZF01");
                stData.SetValue("MERFLAG", MERFLAG);
                stData.SetValue("TERMNO1", TERMNO1);
                stData.SetValue("TERMNO2", TERMNO2);
                // AUTHNO is URL-encoded as UTF-8 before it joins the signed text, so characters
                // such as & or = inside it cannot split it into extra parameters.
                stData.SetValue("AUTHNO", System.Web.HttpUtility.UrlEncode(authNo, System.Text.Encoding.GetEncoding("UTF-8")));

                string stDataStr = stData.GetQueryContent(false, false, false, false);
                string signDataStr = commonDataStr + "&" + stDataStr;

                //标记发送时间
                var stime = System.DateTime.Now;

                //生成BEPAY CODE及SIGN
                commonData.SetValue("ccbParam", new CCBPayUtil().makeCCBParam(signDataStr, PUBKEY));

                //BEPAY访问
                var request = BePayHost + commonData.GetQueryContent(false, false, false, false);
                // The plain fields never appear on their own in the URL; they travel only inside
                // ccbParam next to the three common fields.
                LogHelper.Debug("CCBApi", "WgPayQuery request : " + request);
                // All data is in the URL and the POST body is empty; timeOut is passed straight
                // through to WebUtil.DoPost.
                string response = WebUtil.DoPost(request, "", null, null, "UTF-8", "application/x-www-form-urlencoded", timeOut, false, "", "", "");
                LogHelper.Debug("CCBApi", "WgPayQuery response : " + response);

                //获取响应时间
                var rtime = System.DateTime.Now;
                int usetime = (int)(rtime - stime).TotalMilliseconds;

                //解析返回console
                data.FromJson(response);

                //应答签名检查
                if (!VerifySign(data))
                {
                    // A reply that parsed but fails the check keeps its fields, with ERRORCODE and
                    // ERRORMSG overwritten; it has no SIGN field either way, since VerifySign
                    // removed it or it was never there.
                    data.SetValue("ERRORCODE", "FAIL");
                    data.SetValue("ERRORMSG", "应答签名检查失败");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from signing, the network call or JSON parsing all end here, so
                // callers test ERRORCODE rather than catch.
                LogHelper.Error("CCBApi", "WgPayQuery response 异常信息: " + ex.Message);
                data.SetValue("ERRORCODE", "FAIL");
                data.SetValue("ERRORMSG", ex.Message);
            }
            return data;
        }
        //建行网关支付
        /// <summary>
        /// 网关支付
        /// </summary>
        /// <param name="orderId">订单号</param>
        /// <param name="authNo">授权码</param>
        /// <param name="amount">金额，精确到分</param>
        /// <param name="proInfo"></param>
        /// <param name="remark1"></param>
        /// <param name="remark2"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public PayData WgPayOrder(string orderId, string authNo, decimal amount, string proInfo, string remark1, string remark2, int timeOut = 10)
        {
            // Same flow as WgPayQuery, with a different TXCODE and the order fields added to the
            // signed text.
            var data = new PayData();
            try
            {
                //公共参数设置
                var commonData = GenerateCommonData();
                string commonDataStr = commonData.GetQueryContent(false, false, false, false);

                //明文参数设置
                var stData = new PayData();
                stData.SetValue("TXCODE", "WGZF00");
                stData.SetValue("MERFLAG", MERFLAG);
                stData.SetValue("TERMNO1", TERMNO1);
                stData.SetValue("TERMNO2", TERMNO2);
                stData.SetValue("ORDERID", orderId);
                stData.SetValue("AUTHNO", System.Web.HttpUtility.UrlEncode(authNo, System.Text.Encoding.GetEncoding("UTF-8")));
                // Two decimals are always written: 12.5 becomes "12.50" and 3 becomes "3.00".
                stData.SetValue("AMOUNT", amount.ToString("0.00"));
                // PROINFO is UTF-8 URL-encoded like AUTHNO, while ORDERID, REMARK1 and REMARK2 go
                // in as given.
                stData.SetValue("PROINFO", System.Web.HttpUtility.UrlEncode(proInfo, System.Text.Encoding.GetEncoding("UTF-8")));
                stData.SetValue("REMARK1", remark1);
                stData.SetValue("REMARK2", remark2);

                string stDataStr = stData.GetQueryContent(false, false, false, false);
                string signDataStr = commonDataStr + "&" + stDataStr;

                //标记发送时间
                var stime = System.DateTime.Now;

                //生成BEPAY CODE及SIGN
                commonData.SetValue("ccbParam", new CCBPayUtil().makeCCBParam(signDataStr, PUBKEY));

                //BEPAY访问
                var request = BePayHost + commonData.GetQueryContent(false, false, false, false);
                LogHelper.Debug("CCBApi", "WgPayOrder request : " + request);
                string response = WebUtil.DoPost(request, "", null, null, "UTF-8", "application/x-www-form-urlencoded", timeOut, false, "", "", "");
                LogHelper.Debug("CCBApi", "WgPayOrder response : " + response);

                //获取响应时间
                var rtime = System.DateTime.Now;
                int usetime = (int)(rtime - stime).TotalMilliseconds;

                //解析返回console
                data.FromJson(response);

                //应答签名检查
                if (!VerifySign(data))
                {
                    data.SetValue("ERRORCODE", "FAIL");
                    data.SetValue("ERRORMSG", "应答签名检查失败");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("CCBApi", "WgPayOrder response 异常信息: " + ex.Message);
                data.SetValue("ERRORCODE", "FAIL");
                data.SetValue("ERRORMSG", ex.Message);
            }
            return data;
        }
    }
}
