/*
 * Builds a WeChat Pay refund request as a PayData of named fields and sends it through
 * WxPayApi.Refund with the merchant key and optional certificate, returning the gateway reply. The
 * order is identified by one of transaction_id or out_trade_no.
 */
using System;
using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 微信申请退款
    /// </summary>
    public class WxRefund
    {
        /// <summary>
        /// 申请退款：有微信订单号时按 transaction_id 退款，否则按商户订单号；未给退款单号时生成一个
        /// </summary>
        /// <param name="refund_fee">退款金额（分）</param>
        /// <param name="total_fee">订单总金额（分）</param>
        /// <param name="sslcert_path">商户证书路径，为空时不带证书提交</param>
        /// <returns>退款接口应答</returns>
        public static PayData Run(int refund_fee, int total_fee, string appid, string mch_id, string key, string sslcert_path, string certpassword,
            string transaction_id, string out_trade_no, string out_refund_no)
        {
            PayData data = new PayData();
            data.SetValue("appid", appid);
            data.SetValue("mch_id", mch_id);
            // An empty or null transaction_id falls back to out_trade_no, so one of the two must
            // be supplied.
            if (!string.IsNullOrEmpty(transaction_id))
                data.SetValue("transaction_id", transaction_id);
            else
                data.SetValue("out_trade_no", out_trade_no);
            data.SetValue("total_fee", total_fee);
            data.SetValue("refund_fee", refund_fee);
            // A missing refund number becomes mch_id followed by the current time formatted with
            // yyyyMMddHHmmss.
            data.SetValue("out_refund_no", string.IsNullOrEmpty(out_refund_no) ? mch_id + PayUtils.GenerateTimeStr("yyyyMMddHHmmss") : out_refund_no);
            data.SetValue("op_user_id", mch_id);

            return new WxPayApi(key).Refund(data, sslcert_path, certpassword);
        }
    }
}
