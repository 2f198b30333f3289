/*
 * Wraps a payment gateway's HTTP JSON API: each public operation checks the caller's PayData for
 * required fields, fills in the configured merchant number when it is absent, nests the fields
 * under "reqData" in a fresh envelope from CommonRequest, signs that envelope with MakeSign, posts
 * it to serviceUrl plus an endpoint path, and parses the reply. CheckSign then strips the reply's
 * signature and verifies it, but only when code or bizCode is "0000". ReverseScan and Refund go
 * further and poll TradeQuery or RefundQuery while the result is still pending, and ReverseScan
 * can end by calling Cancel repeatedly. Identifiers, both PEM keys and the sign type are fixed at
 * construction and shared by every call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 平台聚合交易API
    /// </summary>
    public class TqPayApi
    {
        //版本
        private const string version = "1.0";
        //字符集
        private const string charset = "UTF-8";
        //服务商号
        private readonly string orgId;
        //商户号
        private readonly string mno;
        //RSA 签名私钥
        private readonly string privateKeyPem;
        //RSA 验签公钥
        private readonly string publicKeyPem;
        //服务接口地址
        private readonly string serviceUrl;
        //签名类型
        private readonly PaySignType signType;

        /// <summary>
        /// The parameterless form reads both identifiers and both PEM keys from TqParams, then
        /// passes through the chain of constructors below.
        /// </summary>
        public TqPayApi() : this(TqParams.OrgID, TqParams.MchNO, TqParams.PrivateKeyPem, TqParams.PublicKeyPem)
        {
        }

        /// <summary>
        /// Takes the service URL from TqParams.ServerUrl.
        /// </summary>
        public TqPayApi(string orgId, string mno, string privateKeyPem, string publicKeyPem) : this(orgId, mno, privateKeyPem, publicKeyPem, TqParams.ServerUrl)
        {
        }

        /// <summary>
        /// Defaults the sign type to RSA, which MakeSign signs with RSAFromPkcs8.sign and CheckSign
        /// verifies with VerifySHA1.
        /// </summary>
        public TqPayApi(string orgId, string mno, string privateKeyPem, string publicKeyPem, string serviceUrl) : this(orgId, mno, privateKeyPem, publicKeyPem, serviceUrl, PaySignType.RSA)
        {
        }

        /// <summary>
        /// Only stores its arguments and validates none of them, so a bad key or URL shows up only
        /// on the first request.
        /// </summary>
        public TqPayApi(string orgId, string mno, string privateKeyPem, string publicKeyPem, string serviceUrl, PaySignType signType)
        {
            this.orgId = orgId;
            this.mno = mno;
            this.privateKeyPem = privateKeyPem;
            this.publicKeyPem = publicKeyPem;
            this.serviceUrl = serviceUrl;
            this.signType = signType;
        }

        /// <summary>
        /// Builds a new envelope on every call, with a fresh nonce as reqId and the current time in
        /// yyyyMMddHHmmss form. Each poll or cancel attempt in ReverseScan and Refund therefore
        /// goes out with its own reqId and timestamp. Callers add "reqData" and then "sign" on top
        /// of it.
        /// </summary>
        public PayData CommonRequest()
        {
            PayData rd = new PayData();
            rd.SetValue("orgId", orgId);
            rd.SetValue("reqId", PayUtils.GenerateNonceStr());
            rd.SetValue("timestamp", PayUtils.GenerateTimeStr("yyyyMMddHHmmss"));
            rd.SetValue("signType", PayUtils.GetPaySignTypeName(signType));
            rd.SetValue("version", version);
            return rd;
        }

        /// <summary>
        /// 主扫支付接口【主扫下单】
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public PayData ActiveScan(PayData data, int timeOut = 10)
        {
            #region 请求参数检验
            // Writes mno into the caller's own PayData, so the object passed in is changed even if
            // a later check throws.
            if (!data.IsSet("mno"))
            {
                data.SetValue("mno", mno);
            }
            // Required fields are checked in order and the first missing one throws, so one call
            // reports at most one missing name.
            if (!data.IsSet("ordNo"))
            {
                throw new Exception("提交主扫支付API接口中，缺少必填参数ordNo！");
            }
            if (!data.IsSet("amt"))
            {
                throw new Exception("提交主扫支付API接口中，缺少必填参数amt！");
            }
            if (!data.IsSet("payType"))
            {
                throw new Exception("提交主扫支付API接口中，缺少必填参数payType！");
            }
            if (!data.IsSet("subject"))
            {
                throw new Exception("提交主扫支付API接口中，缺少必填参数subject！");
            }
            if (!data.IsSet("tradeSource"))
            {
                throw new Exception("提交主扫支付API接口中，缺少必填参数tradeSource！");
            }
            if (!data.IsSet("trmIp"))
            {
                throw new Exception("提交主扫支付API接口中，缺少必填参数trmIp！");
            }

            // Only "UNIONPAY" adds a requirement (ylTrmNo). Any other payType value passes this
            // switch unchecked.
            switch (data.GetValue("payType").ToString().Trim())
            {
                case "WECHAT":
                    break;
                case "ALIPAY":
                    break;
                case "UNIONPAY":
                    if (!data.IsSet("ylTrmNo"))
                    {
                        throw new Exception("提交主扫支付API接口中，ylTrmNo 参数必传！仅可为8位纯数字，仅银联交易上传");
                    }
                    break;
            }
            // A tradeSource of "03", after trimming, also requires terminalId.
            if (data.GetValue("tradeSource").ToString().Trim() == "03")
            {
                if (!data.IsSet("terminalId"))
                {
                    throw new Exception("提交主扫支付API接口中，TQ机具编号，支付来源为硬件时，terminalId参数为必传");
                }
            }
            #endregion

            // The business fields travel as one nested value under "reqData". sign is added last,
            // so MakeSign covers orgId, reqId, timestamp, signType, version and reqData, but not
            // the signature itself.
            PayData reqData = CommonRequest();
            reqData.SetValue("reqData", data.GetValues());
            reqData.SetValue("sign", MakeSign(reqData));

            // serviceUrl and the path are joined by plain concatenation, so serviceUrl needs a
            // trailing slash.
            string url = String.Format("{0}{1}", serviceUrl, "order/activeScan");
            string reqJson = reqData.ToJson();

            // The whole signed request and the reply are logged at debug level, along with the
            // round-trip time in milliseconds.
            LogHelper.Debug(GetType().Name, "activeScan request : " + reqJson);
            var sw = Stopwatch.StartNew();
            string respJson = WebUtil.DoPost(url, reqJson, null, null, charset, "application/json", timeOut, false, "", "", "");
            sw.Stop();
            LogHelper.Debug(GetType().Name, "activeScan response : " + respJson + " 耗时(ms)：" + sw.ElapsedMilliseconds);

            PayData rspData = new PayData();
            rspData.FromJson(respJson);

            // The boolean result is ignored. A success reply that is unsigned or fails
            // verification throws, while a reply whose code and bizCode are both other than "0000"
            // comes back unverified. CheckSign also removes "sign" from rspData before it is
            // returned.
            CheckSign(rspData);

            return rspData;
        }

        /// <summary>
        /// 聚合正扫接口【被扫下单】
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public PayData ReverseScan(PayData data, int timeOut = 10)
        {
            #region 请求参数检验
            // As in ActiveScan, mno is added to the caller's data here. The later query and cancel
            // steps read mno and ordNo back from this same object.
            if (!data.IsSet("mno"))
            {
                data.SetValue("mno", mno);
            }
            if (!data.IsSet("ordNo"))
            {
                throw new Exception("提交被扫支付API接口中，缺少必填参数ordNo！");
            }
            if (!data.IsSet("authCode"))
            {
                throw new Exception("提交被扫支付API接口中，缺少必填参数authCode！");
            }
            if (!data.IsSet("amt"))
            {
                throw new Exception("提交被扫支付API接口中，缺少必填参数amt！");
            }
            if (!data.IsSet("payType"))
            {
                throw new Exception("提交被扫支付API接口中，缺少必填参数payType！");
            }
            if (!data.IsSet("subject"))
            {
                throw new Exception("提交被扫支付API接口中，缺少必填参数subject！");
            }
            if (!data.IsSet("tradeSource"))
            {
                throw new Exception("提交被扫支付API接口中，缺少必填参数tradeSource！");
            }
            if (!data.IsSet("trmIp"))
            {
                throw new Exception("提交被扫支付API接口中，缺少必填参数trmIp！");
            }


            switch (data.GetValue("payType").ToString().Trim())
            {
                case "WECHAT":
                    break;
                case "ALIPAY":
                    break;
                case "UNIONPAY":
                    if (!data.IsSet("ylTrmNo"))
                    {
                        throw new System.Exception("提交被扫接口API接口中，ylTrmNo 参数必传！仅可为8位纯数字，仅银联交易上传");
                    }
                    break;
            }

            if (data.GetValue("tradeSource").ToString().Trim() == "03")
            {
                if (!data.IsSet("terminalId"))
                {
                    throw new Exception("提交被扫接口API接口中，TQ机具编号，支付来源为硬件时，terminalId参数为必传");
                }
            }
            #endregion

            PayData reqData = CommonRequest();
            reqData.SetValue("reqData", data.GetValues());
            reqData.SetValue("sign", MakeSign(reqData));

            string url = String.Format("{0}{1}", serviceUrl, "order/reverseScan");

            string reqJson = reqData.ToJson();

            LogHelper.Debug(GetType().Name, "reverseScan request : " + reqJson);
            var sw = Stopwatch.StartNew();
            string respJson = WebUtil.DoPost(url, reqJson, null, null, charset, "application/json", timeOut, false, "", "", "");
            sw.Stop();
            LogHelper.Debug(GetType().Name, "reverseScan response : " + respJson + " 耗时(ms)：" + sw.ElapsedMilliseconds);

            PayData rspData = new PayData();
            rspData.FromJson(respJson);

            // Post-processing runs only when CheckSign returns true, which needs code or bizCode
            // "0000" at the top level and a valid signature. Any other reply is returned as it
            // arrived.
            if (CheckSign(rspData))
            {
                if (rspData.IsSet("respData"))
                {
                    PayData respData = new PayData();
                    // The nested respData value is serialized and parsed again into its own
                    // PayData, so its fields can be tested with IsSet and GetValue.
                    respData.FromJson(JsonNetHelper.ToJson(rspData.GetValue("respData")));
                    // When bizCode is "0000" and tranSts is missing, tranSts "SUCCESS" is written
                    // into the copy and then back into the outer reply. Callers can then read
                    // tranSts the same way for every successful reply.
                    if (respData.IsSet("bizCode") && respData.GetValue("bizCode").ToString() == "0000")
                    {
                        if (!respData.IsSet("tranSts"))
                        {
                            respData.SetValue("tranSts", "SUCCESS");
                            rspData.SetValue("respData", respData.GetValues());
                        }
                    }

                    // A bizCode of "2002" starts status polling by ordNo, using the same mno as
                    // the order.
                    if (respData.IsSet("bizCode") && respData.GetValue("bizCode").ToString() == "2002")
                    {
                        PayData queryData = new PayData();
                        queryData.SetValue("mno", data.GetValue("mno"));
                        queryData.SetValue("ordNo", data.GetValue("ordNo"));

                        // Start resumes the stopwatch rather than resetting it, so the elapsed
                        // time used in the 15-second wait below includes the first request's round
                        // trip.
                        sw.Start();

                        // Makes at most 10 TradeQuery calls, with a 5-second sleep after each one
                        // that does not return. Polling alone can therefore take over 50 seconds
                        // plus query time.
                        int loopCount = 10;
                        PayData respQueryData;
                        while (loopCount-- > 0)
                        {
                            respQueryData = TradeQuery(queryData, 10);
                            // A query whose own code is not "0000" counts as a failed attempt and
                            // only sleeps.
                            if (respQueryData.IsSet("code") && respQueryData.GetValue("code").ToString() == "0000")
                            {
                                respData.FromJson(JsonNetHelper.ToJson(respQueryData.GetValue("respData")));
                                // Still pending means bizCode "2002" again or tranSts "PAYING".
                                // Any other result ends the method and returns the full query
                                // reply instead of the original order reply.
                                if (respData.GetValue("bizCode").ToString() == "2002"
                                    || (respData.IsSet("tranSts") && respData.GetValue("tranSts").ToString() == "PAYING"))
                                {
                                    Thread.Sleep(5000);
                                    continue;
                                }
                                else
                                {
                                    return respQueryData;
                                }
                            }
                            else
                            {
                                Thread.Sleep(5000);
                            }
                        }//end while

                        sw.Stop();

                        // Reached only when all 10 polls stayed pending or failed. For "WECHAT"
                        // and "ALIPAY" the order is then cancelled. For "UNIONPAY" or any other
                        // type nothing more is done, and the original reply is returned.
                        switch (data.GetValue("payType").ToString().Trim())
                        {
                            case "WECHAT":
                            case "ALIPAY":
                                // Pads the total measured time to at least 15 000 ms. For example,
                                // 9 200 ms elapsed gives a 5 800 ms sleep, and anything at or past
                                // 15 000 ms skips the sleep.
                                long elapsedTime = sw.ElapsedMilliseconds;
                                long WPStandbyTime = 15 * 1000;
                                if (elapsedTime < WPStandbyTime)
                                {
                                    Thread.Sleep(Convert.ToInt32(WPStandbyTime - elapsedTime));
                                }

                                loopCount = 10;
                                // The query object is cleared and refilled because Cancel
                                // identifies the order by origOrderNo, not ordNo.
                                queryData.Clear();
                                queryData.SetValue("mno", data.GetValue("mno"));
                                queryData.SetValue("origOrderNo", data.GetValue("ordNo"));

                                // Makes up to 10 Cancel calls and stops at the first one whose
                                // code and bizCode are both "0000". The cancel outcome is not
                                // returned: the method still returns the original order reply.
                                while (loopCount-- > 0)
                                {
                                    PayData cancelData = Cancel(queryData, 10);
                                    if (cancelData.IsSet("code") && cancelData.GetValue("code").ToString() == "0000")
                                    {
                                        respData.FromJson(JsonNetHelper.ToJson(cancelData.GetValue("respData")));
                                        if (respData.IsSet("bizCode") && respData.GetValue("bizCode").ToString() == "0000")
                                        {
                                            break;
                                        }
                                    }
                                }//end while
                                break;
                        }
                    }
                }
            }

            // Returns the original verified reply, possibly with tranSts added, whenever polling
            // did not return earlier.
            return rspData;
        }

        /// <summary>
        /// 聚合js支付接口【JSAPI下单】
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public PayData JsApiScan(PayData data, int timeOut = 10)
        {
            #region 请求参数检验
            if (!data.IsSet("mno"))
            {
                data.SetValue("mno", mno);
            }
            if (!data.IsSet("ordNo"))
            {
                throw new Exception("提交聚合支付API接口中，缺少必填参数ordNo！");
            }
            if (!data.IsSet("amt"))
            {
                throw new Exception("提交聚合支付API接口中，缺少必填参数amt！");
            }
            if (!data.IsSet("payType"))
            {
                throw new Exception("提交聚合支付API接口中，缺少必填参数payType！");
            }
            if (!data.IsSet("payWay"))
            {
                throw new Exception("提交聚合支付API接口中，缺少必填参数payWay！");
            }
            if (!data.IsSet("subject"))
            {
                throw new Exception("提交聚合支付API接口中，缺少必填参数subject！");
            }
            if (!data.IsSet("trmIp"))
            {
                throw new Exception("提交聚合支付API接口中，缺少必填参数trmIp！商家ip地址");
            }

            // userId is required for "WECHAT" and "ALIPAY", and customerIp for "UNIONPAY". Other
            // payType values pass unchecked.
            switch (data.GetValue("payType").ToString().Trim())
            {
                case "WECHAT":
                    if (!data.IsSet("userId"))
                    {
                        throw new Exception("提交聚合支付API接口中，userId 参数必传！微信：openid");
                    }
                    break;
                case "ALIPAY":
                    if (!data.IsSet("userId"))
                    {
                        throw new Exception("提交聚合支付API接口中，userId 参数必传！支付宝：userid");
                    }
                    break;
                case "UNIONPAY":
                    if (!data.IsSet("customerIp"))
                    {
                        throw new Exception("提交聚合支付API接口中，银联js支付时，customerIp 参数必传！持卡人ip地址");
                    }
                    break;
            }
            // payWay is mandatory for this method, and a trimmed payWay of "03" also needs
            // subAppid.
            if (data.GetValue("payWay").ToString().Trim() == "03")
            {
                if (!data.IsSet("subAppid"))
                {
                    throw new Exception("提交聚合支付API接口中，subAppid 参数必传！小程序必传");
                }
            }

            // tradeSource is optional here, so IsSet is tested before the "03" comparison.
            // ActiveScan and ReverseScan reach that comparison only after requiring the field.
            if (data.IsSet("tradeSource") && data.GetValue("tradeSource").ToString().Trim() == "03")
            {
                if (!data.IsSet("terminalId"))
                {
                    throw new Exception("提交聚合支付API接口中，TQ机具编号，支付来源为硬件时，terminalId参数为必传");
                }
            }

            #endregion

            PayData reqData = CommonRequest();
            reqData.SetValue("reqData", data.GetValues());
            reqData.SetValue("sign", MakeSign(reqData));

            string url = String.Format("{0}{1}", serviceUrl, "order/jsapiScan");
            string reqJson = reqData.ToJson();

            LogHelper.Debug(GetType().Name, "jsapiScan request : " + reqJson);
            var sw = Stopwatch.StartNew();
            string respJson = WebUtil.DoPost(url, reqJson, null, null, charset, "application/json", timeOut, false, "", "", "");
            sw.Stop();
            LogHelper.Debug(GetType().Name, "jsapiScan response : " + respJson + " 耗时(ms)：" + sw.ElapsedMilliseconds);

            PayData rspData = new PayData();
            rspData.FromJson(respJson);

            // The empty block relies only on CheckSign's side effects: removal of "sign", and an
            // exception when a success reply has a missing or bad signature. The same holds for
            // the other query-style methods below.
            if (CheckSign(rspData))
            {
            }

            return rspData;
        }

        /// <summary>
        /// 退款接口【退款申请】
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public PayData Refund(PayData data, int timeOut = 10)
        {
            #region 请求参数检验
            if (!data.IsSet("mno"))
            {
                data.SetValue("mno", mno);
            }
            if (!data.IsSet("ordNo"))
            {
                throw new Exception("提交退款API接口中，缺少必填参数ordNo！");
            }
            if (!data.IsSet("amt"))
            {
                throw new Exception("提交退款API接口中，缺少必填参数amt！");
            }
            // The original order may be identified by any one of origOrderNo, origUuid or
            // origSxfUuid, and more than one may be sent.
            if (!data.IsSet("origOrderNo") && !data.IsSet("origUuid") && !data.IsSet("origSxfUuid"))
            {
                throw new Exception("提交退款API接口中，origOrderNo、origUuid、origSxfUuid至少填一个！");
            }
            #endregion

            PayData reqData = CommonRequest();
            reqData.SetValue("reqData", data.GetValues());
            reqData.SetValue("sign", MakeSign(reqData));

            string url = String.Format("{0}{1}", serviceUrl, "order/refund");
            string reqJson = reqData.ToJson();

            LogHelper.Debug(GetType().Name, "refund request : " + reqJson);
            var sw = Stopwatch.StartNew();
            string respJson = WebUtil.DoPost(url, reqJson, null, null, charset, "application/json", timeOut, false, "", "", "");
            sw.Stop();
            LogHelper.Debug(GetType().Name, "refund response : " + respJson + " 耗时(ms)：" + sw.ElapsedMilliseconds);

            PayData rspData = new PayData();
            rspData.FromJson(respJson);

            if (CheckSign(rspData))
            {
                // Only an accepted refund (top-level code "0000") starts status polling. Otherwise
                // the reply is returned as it arrived.
                if (rspData.IsSet("code") && rspData.GetValue("code").ToString() == "0000")
                {
                    PayData respData = new PayData();
                    respData.FromJson(JsonNetHelper.ToJson(rspData.GetValue("respData")));

                    PayData queryData = new PayData();
                    // The query uses the configured mno field, not the mno in data. It prefers the
                    // uuid returned by the gateway and falls back to this refund's ordNo.
                    queryData.SetValue("mno", mno);
                    if (respData.IsSet("uuid"))
                        queryData.SetValue("uuid", respData.GetValue("uuid"));
                    else
                        queryData.SetValue("ordNo", data.GetValue("ordNo"));
                    // Makes up to 10 RefundQuery calls with 2-second sleeps, so about 20 seconds
                    // plus query time before polling gives up.
                    int loopCount = 10;
                    while (loopCount-- > 0)
                    {
                        PayData respQueryData = RefundQuery(queryData, 10);
                        if (respQueryData.IsSet("code") && respQueryData.GetValue("code").ToString() == "0000")
                        {
                            // respData is cleared before each parse, so fields from the previous
                            // reply cannot linger.
                            respData.Clear();
                            respData.FromJson(JsonNetHelper.ToJson(respQueryData.GetValue("respData")));
                            // Pending means bizCode "2002" or tranSts "REFUNDING". Any other
                            // result returns the full query reply.
                            if (respData.GetValue("bizCode").ToString() == "2002"
                                    || (respData.IsSet("tranSts") && respData.GetValue("tranSts").ToString() == "REFUNDING"))
                            {
                                Thread.Sleep(2000);
                                continue;
                            }
                            else
                            {
                                return respQueryData;
                            }
                        }
                        else
                        {
                            Thread.Sleep(2000);
                        }
                    }//end while
                }
            }

            // Reached when the refund was not accepted, CheckSign returned false, or every poll
            // stayed pending. The original refund reply is returned.
            return rspData;
        }

        /// <summary>
        /// 交易订单查询接口【支付查询】
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public PayData TradeQuery(PayData data, int timeOut = 10)
        {
            #region 请求参数检验
            if (!data.IsSet("mno"))
            {
                data.SetValue("mno", mno);
            }
            // Any one of ordNo, uuid or transactionId identifies the order. ReverseScan calls this
            // with mno and ordNo only.
            if (!data.IsSet("ordNo") && !data.IsSet("uuid") && !data.IsSet("transactionId"))
            {
                throw new Exception("提交支付查询API接口中，ordNo、uuid、transactionId至少填一个！");
            }
            #endregion

            PayData reqData = CommonRequest();
            reqData.SetValue("reqData", data.GetValues());
            reqData.SetValue("sign", MakeSign(reqData));

            string url = String.Format("{0}{1}", serviceUrl, "query/tradeQuery");
            string reqJson = reqData.ToJson();

            LogHelper.Debug(GetType().Name, "tradeQuery request : " + reqJson);
            var sw = Stopwatch.StartNew();
            string respJson = WebUtil.DoPost(url, reqJson, null, null, charset, "application/json", timeOut, false, "", "", "");
            sw.Stop();
            LogHelper.Debug(GetType().Name, "tradeQuery response : " + respJson + " 耗时(ms)：" + sw.ElapsedMilliseconds);

            PayData rspData = new PayData();
            rspData.FromJson(respJson);

            if (CheckSign(rspData))
            {
            }

            return rspData;
        }

        /// <summary>
        /// 退款查询接口【退款查询】
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public PayData RefundQuery(PayData data, int timeOut = 10)
        {
            #region 请求参数检验
            if (!data.IsSet("mno"))
            {
                data.SetValue("mno", mno);
            }
            // Refund calls this with mno and either uuid or ordNo.
            if (!data.IsSet("ordNo") && !data.IsSet("uuid"))
            {
                throw new Exception("提交退款查询API接口中，ordNo、uuid至少填一个！");
            }
            #endregion

            PayData reqData = CommonRequest();
            reqData.SetValue("reqData", data.GetValues());
            reqData.SetValue("sign", MakeSign(reqData));

            string url = String.Format("{0}{1}", serviceUrl, "query/refundQuery");
            string reqJson = reqData.ToJson();

            LogHelper.Debug(GetType().Name, "refundQuery request : " + reqJson);
            var sw = Stopwatch.StartNew();
            string respJson = WebUtil.DoPost(url, reqJson, null, null, charset, "application/json", timeOut, false, "", "", "");
            sw.Stop();
            LogHelper.Debug(GetType().Name, "refundQuery response : " + respJson + " 耗时(ms)：" + sw.ElapsedMilliseconds);

            PayData rspData = new PayData();
            rspData.FromJson(respJson);

            if (CheckSign(rspData))
            {
            }

            return rspData;
        }

        /// <summary>
        /// 撤消接口【撤销订单】
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public PayData Cancel(PayData data, int timeOut = 10)
        {
            #region 请求参数检验
            if (!data.IsSet("mno"))
            {
                data.SetValue("mno", mno);
            }
            // Either origOrderNo or origUuid identifies the order. ReverseScan sends origOrderNo.
            if (!data.IsSet("origOrderNo") && !data.IsSet("origUuid"))
            {
                throw new Exception("提交撤单API接口中，origOrderNo、origUuid至少填一个！");
            }
            #endregion

            PayData reqData = CommonRequest();
            reqData.SetValue("reqData", data.GetValues());
            reqData.SetValue("sign", MakeSign(reqData));

            string url = String.Format("{0}{1}", serviceUrl, "query/cancel");
            string reqJson = reqData.ToJson();

            LogHelper.Debug(GetType().Name, "cancel request : " + reqJson);
            var sw = Stopwatch.StartNew();
            string respJson = WebUtil.DoPost(url, reqJson, null, null, charset, "application/json", timeOut, false, "", "", "");
            sw.Stop();
            LogHelper.Debug(GetType().Name, "cancel response : " + respJson + " 耗时(ms)：" + sw.ElapsedMilliseconds);

            PayData rspData = new PayData();
            rspData.FromJson(respJson);

            if (CheckSign(rspData))
            {
            }

            return rspData;
        }

        /// <summary>
        /// 关单接口
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public PayData Close(PayData data, int timeOut = 10)
        {
            #region 请求参数检验
            if (!data.IsSet("mno"))
            {
                data.SetValue("mno", mno);
            }
            // Uses the same rule as Cancel for identifying the order, but posts to query/close.
            if (!data.IsSet("origOrderNo") && !data.IsSet("origUuid"))
            {
                throw new Exception("提交关单接口API接口中，origOrderNo、origUuid至少填一个！");
            }
            #endregion

            PayData reqData = CommonRequest();
            reqData.SetValue("reqData", data.GetValues());
            reqData.SetValue("sign", MakeSign(reqData));

            string url = String.Format("{0}{1}", serviceUrl, "query/close");
            string reqJson = reqData.ToJson();

            LogHelper.Debug(GetType().Name, "close request : " + reqJson);
            var sw = Stopwatch.StartNew();
            string respJson = WebUtil.DoPost(url, reqJson, null, null, charset, "application/json", timeOut, false, "", "", "");
            sw.Stop();
            LogHelper.Debug(GetType().Name, "close response : " + respJson + " 耗时(ms)：" + sw.ElapsedMilliseconds);

            PayData rspData = new PayData();
            rspData.FromJson(respJson);

            if (CheckSign(rspData))
            {
            }
            return rspData;
        }

        /// <summary>
        /// 授权码查询子商户openid接口
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public PayData GetSubOPenid(PayData data, int timeOut = 10)
        {
            #region 请求参数检验
            if (!data.IsSet("mno"))
            {
                data.SetValue("mno", mno);
            }
            // subMchId, subAppId and authCode are all mandatory. IsSet matches key names exactly,
            // so subAppId here differs from subAppid in JsApiScan.
            if (!data.IsSet("subMchId"))
            {
                throw new Exception("API接口中，缺少必填参数subMchId！");
            }
            if (!data.IsSet("subAppId"))
            {
                throw new Exception("API接口中，缺少必填参数subAppId！");
            }
            if (!data.IsSet("authCode"))
            {
                throw new Exception("API接口中，缺少必填参数authCode！");
            }
            #endregion

            PayData reqData = CommonRequest();
            reqData.SetValue("reqData", data.GetValues());
            reqData.SetValue("sign", MakeSign(reqData));

            string url = String.Format("{0}{1}", serviceUrl, "query/getSubOPenid");
            string reqJson = reqData.ToJson();

            LogHelper.Debug(GetType().Name, "getSubOPenid request : " + reqJson);
            var sw = Stopwatch.StartNew();
            string respJson = WebUtil.DoPost(url, reqJson, null, null, charset, "application/json", timeOut, false, "", "", "");
            sw.Stop();
            LogHelper.Debug(GetType().Name, "getSubOPenid response : " + respJson + " 耗时(ms)：" + sw.ElapsedMilliseconds);

            PayData rspData = new PayData();
            rspData.FromJson(respJson);

            if (CheckSign(rspData))
            {
            }

            return rspData;
        }

        /// <summary>
        /// Unlike the other operations, this one does not add the configured mno, so only the
        /// caller's fields are sent. userAuthCode and paymentApp are required.
        /// </summary>
        public PayData GetUnionInfo(PayData data, int timeOut = 10)
        {
            #region 请求参数检验
            if (!data.IsSet("userAuthCode"))
            {
                throw new Exception("API接口中，缺少必填参数userAuthCode！");
            }
            if (!data.IsSet("paymentApp"))
            {
                throw new Exception("API接口中，缺少必填参数paymentApp！");
            }
            #endregion

            PayData reqData = CommonRequest();
            reqData.SetValue("reqData", data.GetValues());
            reqData.SetValue("sign", MakeSign(reqData));

            string url = String.Format("{0}{1}", serviceUrl, "query/getUnionInfo");
            string reqJson = reqData.ToJson();

            LogHelper.Debug(GetType().Name, "getUnionInfo request : " + reqJson);
            var sw = Stopwatch.StartNew();
            string respJson = WebUtil.DoPost(url, reqJson, null, null, charset, "application/json", timeOut, false, "", "", "");
            sw.Stop();
            LogHelper.Debug(GetType().Name, "getUnionInfo response : " + respJson + " 耗时(ms)：" + sw.ElapsedMilliseconds);

            PayData rspData = new PayData();
            rspData.FromJson(respJson);

            if (CheckSign(rspData))
            {
            }

            return rspData;
        }

        /// <summary>
        /// 创建querystring
        /// </summary>
        /// <param name="sort"></param>
        /// <returns></returns>
        public string GetQueryContent(IDictionary<string, object> m_values, bool sort = false)
        {
            //转url格式
            if (sort)
            {
                // Sorting copies the pairs into a new dictionary built in key order. The caller's
                // dictionary is not modified.
                m_values = m_values.OrderBy(a => a.Key).ToDictionary(o => o.Key, p => p.Value);
            }

            var enumerator = m_values.GetEnumerator();
            StringBuilder stringBuilder = new StringBuilder("");
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.Key;
                object obj = enumerator.Current.Value;
                // Pairs with an empty key or a null value are skipped entirely; they are not sent
                // as "key=".
                if (!string.IsNullOrEmpty(key) && obj != null)
                {
                    // Strings are appended raw, and every other value, including numbers and
                    // nested maps, is serialized to JSON first. For example, {b:"x", a:5} with
                    // sort on gives a=5&b=x.
                    if (obj.GetType() == typeof(string))
                    {
                        stringBuilder.Append(key).Append("=").Append(obj).Append("&");
                    }
                    else
                    {
                        stringBuilder.Append(key).Append("=").Append(JsonNetHelper.ToJson(obj)).Append("&");
                    }
                }

            }
            // Trimming '&' removes the separator left after the last pair.
            string str = stringBuilder.ToString().Trim(new char[]
            {
                            '&'
            });
            // Carriage returns, line feeds and tabs are removed from the whole string, including
            // those inside values and serialized JSON.
            str = str.Replace("\r", "");
            str = str.Replace("\n", "");
            str = str.Replace("\t", "");
            return str;
        }

        /// <summary>
        /// 生成签名
        /// </summary>
        /// <param name="data">要签名的数据</param>
        /// <returns>签名值</returns>
        public string MakeSign(PayData data)
        {
            // Starts empty and stays empty for any sign type other than RSA or RSA2, in which case
            // the request goes out with an empty sign.
            string strSign = "";

            if (signType == PaySignType.RSA)
            {
                // Signs PayData's sorted query content of the whole envelope as built so far. Any
                // field added after this call is left outside the signature.
                strSign = RSAFromPkcs8.sign(data.GetQueryContent(true, false, false, false), privateKeyPem, charset);
            }
            else if (signType == PaySignType.RSA2)
            {
                // RSA2 signs the same string with RSA-SHA256.
                strSign = RSAFromPkcs8.signWithRSASHA256(data.GetQueryContent(true, false, false, false), privateKeyPem, charset);
            }

            return strSign;
        }

        /// <summary>
        /// 签名验证，防止中途对数据篡改
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool CheckSign(PayData data)
        {
            // Verification runs only for success replies, judged by a top-level code or bizCode
            // equal to "0000". Every other reply returns false without any check.
            if ((data.IsSet("code") && data.GetValue("code").ToString() == "0000")
                || (data.IsSet("bizCode") && data.GetValue("bizCode").ToString() == "0000"))
            {
                // A success reply with no sign throws the same error as a bad signature.
                if (!data.IsSet("sign"))
                {
                    throw new Exception("签名验证失败!");
                }
                string currTradSign = data.GetValue("sign").ToString();
                // sign is removed before the query string is rebuilt because it is not part of the
                // signed content. The removal stays on the caller's PayData.
                data.Remove("sign");

                // The reply is reduced to the same sorted form MakeSign uses, so the signature
                // must cover every remaining top-level field.
                string queryString = data.GetQueryContent(true, false, false, false);

                bool bVerify = false;

                if (signType == PaySignType.RSA)
                {
                    // RSA is checked with SHA-1 and RSA2 with SHA-256, both against the stored
                    // public key. Any other sign type leaves bVerify false and throws.
                    bVerify = RSAFromPkcs8.VerifySHA1(queryString, currTradSign, publicKeyPem, charset);

                }
                else if (signType == PaySignType.RSA2)
                {
                    bVerify = RSAFromPkcs8.VerifySHA256(queryString, currTradSign, publicKeyPem, charset);
                }

                if (bVerify)
                {
                    return true;
                }
                else
                {
                    throw new Exception("签名验证失败!");
                }
            }
            // false here only means the reply was not a success reply; it says nothing about the
            // signature.
            return false;
        }
    }
}
