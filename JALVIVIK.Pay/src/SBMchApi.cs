/*
 * Queries a terminal from the merchant service and checks the signature on the reply. The
 * constructor fixes the institution number, key and base URL for every later call. TerminalQuery
 * signs inst_no, trace_no and terminal_id with MD5 and the key, then adds api_ver and merchant_no.
 * It posts everything as JSON and parses the JSON reply. A successful reply must carry a matching
 * key_sign, or an exception is thrown.
 */
using System;
using System.Text;
using JALVIVIK.Pay;
using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    public class SBMchApi
    {
        private readonly string inst_no;
        private readonly string key;
        private readonly string mchUrl;

        /// <summary>
        /// Blocks construction without an institution number and key.
        /// </summary>
        private SBMchApi() { }

        /**
         * @param inst_no 机构号码
         * @param key 秘钥
         */
        public SBMchApi(string inst_no, string key) : this(inst_no, key, SysHelper.GetAppSettingsValue("SbMchUrl", "http://mch.lcsw.cn/lcsw"))
        {
        }

        public SBMchApi(string inst_no, string key, string mchUrl)
        {
            this.inst_no = inst_no;
            this.key = key;
            this.mchUrl = mchUrl;
        }

        /// <summary>
        /// 终端查询
        /// </summary>
        /// <param name="data"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public PayData TerminalQuery(PayData data ,int timeOut = 10)
        {
            string url = mchUrl + "/terminal/100/query";
            //检测是否有机构号
            if (string.IsNullOrEmpty(inst_no))
            {
                throw new Exception("缺少必填参数inst_no！");
            }
            PayData result = new PayData();
            // When the signature below is made, result holds only inst_no, trace_no and
            // terminal_id; a trace_no the caller did not set is filled with a nonce.
            result.SetValue("inst_no", inst_no);
            //交易唯一标识
            if (data.IsSet("trace_no"))
                result.SetValue("trace_no", data.GetValue("trace_no"));
            else
                result.SetValue("trace_no", PayUtils.GenerateNonceStr());
            //终端ID
            if (!data.IsSet("terminal_id"))
            {
                throw new Exception("缺少必填参数terminal_id！");
            }
            result.SetValue("terminal_id", data.GetValue("terminal_id"));

            // The signed text is the query content of those three fields followed by &key= and the
            // key. api_ver and merchant_no are added afterwards and are not covered, so moving
            // this line changes the signature.
            string sign = MD5Signature.MakeSign(string.Format("{0}&key={1}", result.GetQueryContent(true, false, false, false), key));
            result.SetValue("key_sign", sign.ToLower());
         
            if (!data.IsSet("api_ver"))
                result.SetValue("api_ver", "200");
            else
                result.SetValue("api_ver", data.GetValue("api_ver"));
            // api_ver defaults to "200", so merchant_no is required unless the caller passes
            // another version; for example, api_ver "100" with no merchant_no passes without it.
            if (result.GetValue("api_ver").ToString() == "200" && !data.IsSet("merchant_no"))
            {
                throw new Exception("商户号(当版本号api_ver为200时，此字段必传)");
            }
            if (data.IsSet("merchant_no"))
                result.SetValue("merchant_no", data.GetValue("merchant_no"));
            string xml = result.ToJson();
            DateTime s1 = DateTime.Now;
            LogHelper.Debug("SBMchApi", "terminalQuery request : " + url + xml);
            string response = WebUtil.DoPost(url, xml, null, null, "UTF-8", "application/json", timeOut);
            LogHelper.Debug("SBMchApi", "terminalQuery response : " + response);
            DateTime s2 = DateTime.Now;
            int ss = (int)(s2 - s1).TotalMilliseconds;
            LogHelper.Debug("SBMchApi", "terminalQuery 请求接口耗时 : "+ss);
            PayData payData = new PayData();
            payData.FromJson(response);
            // A reply whose return_code is not "01" is returned as it is, without a signature
            // check, so callers must test the codes themselves.
            if (payData.GetValue("return_code").ToString() != "01")
            {
                return payData;
            }
            // The signature is checked only when result_code is also "01"; other results are
            // returned unverified.
            if (payData.IsSet("result_code") && payData.GetValue("result_code").ToString() == "01")
            {
                if (!payData.IsSet("key_sign"))
                {
                    throw new Exception("扫呗验签失败");
                }

                // The expected signature covers only return_code, return_msg and trace_no from the
                // reply, joined as name=value& and ending with key=; other reply fields are not
                // part of it.
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.AppendFormat("{0}={1}&", "return_code", payData.GetValue("return_code"));
                strBuilder.AppendFormat("{0}={1}&", "return_msg", payData.GetValue("return_msg"));
                strBuilder.AppendFormat("{0}={1}&", "trace_no", payData.GetValue("trace_no"));
                strBuilder.AppendFormat("{0}={1}", "key", key);
                string sign2 = MD5Signature.MakeSign(strBuilder.ToString());

                if (!sign2.Equals(payData.GetValue("key_sign")?.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    throw new Exception("扫呗验签失败");
                }
            }
            return payData;
        }
    }
}
