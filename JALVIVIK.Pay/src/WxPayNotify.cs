/*
 * Handles a WeChat Pay notification for the PayNotify base class. GetNotifyData reads the raw
 * request body as UTF-8 and parses it as XML into PayData. When the body is empty or parsing
 * fails, it writes a FAIL XML reply and ends the response. QueryOrder confirms an order with
 * WxPayApi, using the key carried in the data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using JALVIVIK.Common;
using System.Xml.Linq;

namespace JALVIVIK.Pay
{
    public class WxPayNotify : PayNotify<HttpContext>
    {
        public WxPayNotify(HttpContext context)
        {
            // Both overrides read the request from, and write the reply to, this context.
            this.context = context;
        }

        protected override PayData GetNotifyData()
        {
            System.IO.Stream s = context.Request.InputStream;
            int count = 0;
            byte[] buffer = new byte[1024];
            StringBuilder builder = new StringBuilder();
            Decoder decoder = Encoding.UTF8.GetDecoder();
            // The array is sized to the most characters 1024 bytes can decode to, so GetChars
            // never overruns it.
            char[] chars = new char[Encoding.UTF8.GetMaxCharCount(1024)];
            while ((count = s.Read(buffer, 0, 1024)) > 0)
            {
                // A stateful decoder carries a multi-byte character split across chunks into the next read.
                int charCount = decoder.GetChars(buffer, 0, count, chars, 0);
                builder.Append(chars, 0, charCount);
            }
            // The final call with flush set to true emits any bytes still held from an incomplete
            // sequence at the end of the body.
            builder.Append(chars, 0, decoder.GetChars(buffer, 0, 0, chars, 0, true));
            s.Flush();
            s.Close();
            s.Dispose();

            LogHelper.Debug(GetType().ToString(), "微信支付回调结果 : " + builder.ToString());
            PayData data = new PayData();
            try
            {
                //转换数据格式并验证签名
                if (!string.IsNullOrEmpty(builder.ToString()))
                    data.FromXml(builder.ToString());
                else
                {
                    throw new Exception("未获取到数据信息");
                }
            }
            catch (Exception ex)
            {
                // The reply reports failure as return_code FAIL, with the exception message in
                // return_msg.
                data.SetValue("return_code", "FAIL");
                data.SetValue("return_msg", ex.Message);

                LogHelper.Error(GetType().ToString(), "数据处理异常: " + data.ToXml());
                context.Response.Write(data.ToXml());
                // The response ends here with the FAIL XML as its body.
                context.Response.End();
            }

            return data;
        }


        protected override bool QueryOrder(PayData data)
        {
            // The key is read and then removed, so it is used for signing by WxPayApi but is not
            // sent as an order-query field.
            WxPayApi payApi = new WxPayApi(data.GetValue("key").ToString());
            data.Remove("key");
            PayData result = payApi.OrderQuery(data);
            // The order counts as confirmed only when both return_code and result_code are
            // SUCCESS.
            if (result.GetValue("return_code").ToString() == "SUCCESS" && result.GetValue("result_code").ToString() == "SUCCESS")
            {
                return true;
            }
            return false;
        }

    }
}
