/*
 * Handles a cashier-scanned payment: it submits the customer's authorization code, polls for the
 * result while the customer confirms, and reverses the order when no clear result comes back. A
 * direct success or any definite failure returns at once. For USERPAYING, SYSTEMERROR or BANKERROR
 * it queries the order up to 10 times, sleeping 5 or 10 seconds between queries. If polling ends
 * without a final state, it waits until at least 15 seconds have passed since the submission, then
 * tries a reversal up to 10 times, which needs a certificate path.
 */
using System;
using System.Diagnostics;
using System.Threading;
using JALVIVIK.Common;


namespace JALVIVIK.Pay
{
    /**
    * 
    * 提交被扫支付API
    * 收银员使用扫码设备读取微信用户刷卡授权码以后，二维码或条码信息传送至商户收银台，
    * 由商户收银台或者商户后台调用该接口发起支付。
    */
    public class WxMicroPay
    {
        /// <summary>
        /// 提交被扫支付API
        /// </summary>
        public static PayData Run(String body, Int32 total_fee, String auth_code, String out_trade_no, String appid, String mch_id, String key, String sslcert_path, String certpassword, String terminal_ip)
        {
            PayData condition = new PayData();
            condition.SetValue("auth_code", auth_code);
            condition.SetValue("body", body);
            condition.SetValue("total_fee", total_fee);
            condition.SetValue("out_trade_no", out_trade_no);
            condition.SetValue("appid", appid);
            condition.SetValue("mch_id", mch_id);
            condition.SetValue("spbill_create_ip", terminal_ip);

            WxPayApi wxPayApi = new WxPayApi(key);

            //提交被扫支付
            Stopwatch stopwatch = Stopwatch.StartNew();
            // The stopwatch starts before this call, so the 15-second floor before reversal counts
            // the submission time too.
            PayData payResult = wxPayApi.Micropay(condition, 10);

            // A missing return_code or FAIL means the request itself did not go through, so there
            // is nothing to poll and the reply is returned as it is.
            if (!payResult.IsSet("return_code") || payResult.GetValue("return_code").ToString() == "FAIL")
                return payResult;
            //如果支付成功，直接返回下单成功结果
            if (payResult.GetValue("return_code").ToString() == "SUCCESS" && payResult.GetValue("result_code").ToString() == "SUCCESS" && payResult.GetValue("trade_type").ToString() == "MICROPAY")
                return payResult;

            String errorCode = payResult.IsSet("err_code") ? payResult.GetValue("err_code").ToString() : "";

            //用户支付中，需要输入密码
            Int32 sleep_time = 5 * 1000;//5秒
            // USERPAYING means the customer is still entering a password, so polling waits 10
            // seconds; SYSTEMERROR and BANKERROR wait 5; any other error code is taken as final
            // and returned.
            if ("USERPAYING".Equals(errorCode, StringComparison.OrdinalIgnoreCase))
            {
                sleep_time = 10 * 1000;
            }
            else if ("SYSTEMERROR".Equals(errorCode, StringComparison.OrdinalIgnoreCase) || "BANKERROR".Equals(errorCode, StringComparison.OrdinalIgnoreCase))
            {
                //等待5秒再查询
                sleep_time = 5 * 1000;
            }
            else
            {
                return payResult;
            }



            //1 用户输入密码，需要调用确认支付接口查询用户是否已经支付成功
            Int32 micropay_loop_times = 10;//确认支付接口调用次数
            // The same PayData is cleared and reused for both the order query and the later
            // reversal, both identified by out_trade_no only.
            condition.Clear();
            condition.SetValue("out_trade_no", out_trade_no);
            condition.SetValue("appid", appid);
            condition.SetValue("mch_id", mch_id);
            while (micropay_loop_times-- > 0)
            {
                System.Threading.Thread.Sleep(sleep_time);
                String trade_state = "";

                //查询用户是否已经成功
                PayData orderResult = wxPayApi.OrderQuery(condition, 10);
                if (orderResult.IsSet("return_code") && orderResult.GetValue("return_code").ToString() == "SUCCESS"
                    && orderResult.GetValue("result_code").ToString() == "SUCCESS")
                {
                    //支付成功退出循环
                    if (orderResult.IsSet("trade_state"))
                        trade_state = orderResult.GetValue("trade_state").ToString();

                    // These states are final, so the query reply, not the first submission reply,
                    // goes back to the caller. At worst, 10 USERPAYING rounds spend about 100
                    // seconds sleeping.
                    if (trade_state == "SUCCESS" || trade_state == "NOTPAY" || trade_state == "CLOSED"
                        || trade_state == "REVOKED" || trade_state == "REFUND")
                    {
                        return orderResult;
                    }

                    //用户支付中，或需要用户输入密码，继续轮询
                    if (trade_state == "USERPAYING")
                    {
                        sleep_time = 10 * 1000;
                        continue;
                    }

                    //接口降级：调用频率低（查询间隔时间不小于5秒）
                    if (trade_state == "ACCEPT")
                    {
                        sleep_time = 5 * 1000;
                        continue;
                    }

                    //支付错误：输密码失败次数过多等情况
                    if (trade_state == "PAYERROR")
                    {
                        //特殊情况
                        String trade_state_desc = orderResult.IsSet("trade_state_desc") ? orderResult.GetValue("trade_state_desc").ToString() : "";
                        // Only a PAYERROR whose description contains this phrase ends polling
                        // early and goes straight to reversal; any other PAYERROR keeps polling at
                        // 5 seconds.
                        if (trade_state_desc.Contains("请撤销订单"))
                        {
                            micropay_loop_times = -1;
                            break;
                        }
                    }
                }

                //特殊情况，商户订单号没有支付成功
                if (orderResult.IsSet("err_code"))
                {
                    // An unknown order number ends the whole call with the first submission reply,
                    // and no reversal is tried.
                    if (orderResult.GetValue("err_code").ToString() == "ORDERNOTEXIST")
                        return payResult;
                }

                // States without a branch above, which are those not ending in continue, reset the
                // interval to 5 seconds for the next round.
                sleep_time = 5 * 1000;
            }//END while 轮询确认支付结果

            //2 如果以上轮询还是没有明确反馈用户已经支付成功，则发起撤销订单
            Int64 passed_seconds = stopwatch.ElapsedMilliseconds;
            Int64 reverse_block_seconds = 15 * 1000;
            // Both values are in milliseconds. Since each poll sleeps at least 5 seconds, this
            // wait only matters when polling stops in its first round: e.g. 6,200 ms elapsed leads
            // to an 8,800 ms sleep.
            if (passed_seconds < reverse_block_seconds)
            {
                Thread.Sleep(Convert.ToInt32(reverse_block_seconds - passed_seconds));
            }
            //尝试撤销次数
            Int32 reverse_loop = 10;
            // With an empty sslcert_path, the loop runs its 10 rounds without calling anything.
            // Otherwise it retries while return_code is not SUCCESS or recall is "Y", and stops at
            // the first other reply.
            while (reverse_loop-- > 0)
            {
                //3.商户系统接收“系统错误“应答：直接撤销
                if (!String.IsNullOrEmpty(sslcert_path))
                {
                    PayData reverseResult = wxPayApi.Reverse(condition, sslcert_path, certpassword, 6);
                    if (reverseResult.GetValue("return_code").ToString() != "SUCCESS")
                    {
                        continue;
                    }

                    //4.商户系统在“系统超时”或接收“系统错误”三分钟后撤销仍然失败，则重复第3步操作
                    if (reverseResult.IsSet("recall") && reverseResult.GetValue("recall").ToString() == "Y")
                        continue;//调用撤销失败，需要重试
                    else//撤销成功退出循环
                        break;
                }
            }

            // The caller always receives the first submission reply here, whatever the reversal
            // did, so its outcome is not reported back.
            return payResult;
        }


    }
}
