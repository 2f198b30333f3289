/*
 * Receives a payment notification, reading the raw request body as UTF-8 and parsing it as JSON
 * into PayData, then checks its signature with TqPayApi. If parsing or the signature check fails,
 * a JSON reply with code "fail" and the error message is written to the response and the response
 * is ended. QueryOrder confirms the payment separately by querying the trade through TqPayApi and
 * accepting it only when the reported status is SUCCESS.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 平台微信支付宝聚合付款通知回调处理类
    /// </summary>
    public class TqPayNotify : PayNotify<HttpContext>
    {
        public TqPayNotify(HttpContext context)
        {
            // Kept so GetNotifyData can read the request body and write failure replies through
            // it.
            this.context = context;
        }

        protected override PayData GetNotifyData()
        {
            Stream s = context.Request.InputStream;
            int count = 0;
            byte[] buffer = new byte[1024];
            StringBuilder builder = new StringBuilder();
            // A Decoder keeps state between reads, so a multi-byte UTF-8 character split across
            // two 1024-byte chunks is still decoded correctly.
            Decoder decoder = Encoding.UTF8.GetDecoder();
            // Sized for the most characters 1024 bytes can decode to, so one chunk always fits.
            char[] chars = new char[Encoding.UTF8.GetMaxCharCount(1024)];
            while ((count = s.Read(buffer, 0, 1024)) > 0)
            {
                builder.Append(chars, 0, decoder.GetChars(buffer, 0, count, chars, 0));
            }
            s.Flush();
            s.Close();
            s.Dispose();

            LogHelper.Debug(GetType().ToString(), "天阙聚合支付结果 : " + builder.ToString());
            PayData data = new PayData();

            try
            {
                data.FromJson(builder.ToString());

                TqPayApi payApi = new TqPayApi();
                if (!payApi.CheckSign(data))
                {
                    throw new Exception("签名验证失败!");
                }
            }
            catch (Exception ex)
            {
                // The failure fields are written onto the same data that is returned, after the
                // reply has been sent.
                data.SetValue("code", "fail");
                data.SetValue("msg", ex.Message);

                context.Response.Write(data.ToJson());
                context.Response.End();
            }

            return data;
        }

        protected override bool QueryOrder(PayData data)
        {
            TqPayApi payApi = new TqPayApi();
            PayData queryResult = payApi.TradeQuery(data, 10);

            // Success needs code "0000" and a respData entry; any other query result falls through
            // to false.
            if (queryResult.IsSet("code") && queryResult.GetValue("code").ToString() == "0000"
                && queryResult.IsSet("respData"))
            {
                PayData resultData = new PayData();
                // respData is serialized back to JSON and parsed again so that its nested fields
                // can be read as PayData values.
                resultData.FromJson(JsonNetHelper.ToJson(queryResult.GetValue("respData")));
                if ((resultData.IsSet("tranSts") && resultData.GetValue("tranSts").ToString() == "SUCCESS"))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
