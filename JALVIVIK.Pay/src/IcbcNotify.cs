/*
 * Copies the ten form fields of an incoming payment callback from the current HTTP request into a
 * PayData bag, logs them and returns the bag. ProcessNotify and QueryOrder are virtual and do
 * nothing here beyond QueryOrder returning true; subclasses override them.
 */
using System.Web;
using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    public class IcbcNotify
    {
        public HttpContext context { get; set; }

        public IcbcNotify(HttpContext context)
        {
            this.context = context;
        }

        /// <summary>
        /// Values are copied as received, and biz_content stays the raw form string.
        /// </summary>
        public JALVIVIK.Common.PayData GetNotifyData()
        {
            JALVIVIK.Common.PayData data = new JALVIVIK.Common.PayData();
            // Form returns null for a field the callback did not post, and that null is passed on
            // to SetValue unchanged.
            string from = context.Request.Form["from"];
            string api = context.Request.Form["api"];
            string app_id = context.Request.Form["app_id"];
            string charset = context.Request.Form["charset"];
            string format = context.Request.Form["format"];
            string encrypt_type = context.Request.Form["encrypt_type"];
            string timestamp = context.Request.Form["timestamp"];
            string biz_content = context.Request.Form["biz_content"];
            string sign_type = context.Request.Form["sign_type"];
            string sign = context.Request.Form["sign"];

            data.SetValue("api", api);
            data.SetValue("app_id", app_id);
            data.SetValue("biz_content", biz_content);
            data.SetValue("charset", charset);
            data.SetValue("encrypt_type", encrypt_type);
            data.SetValue("format", format);
            data.SetValue("from", from);
            data.SetValue("sign_type", sign_type);
            data.SetValue("timestamp", timestamp);
            data.SetValue("sign", sign);
            // The logged JSON includes every collected field, sign and biz_content among them.
            LogHelper.Info(GetType().Name, "支付回周结果 : " + data.ToJson());
            return data;
        }


        public virtual void ProcessNotify()
        {
        }

        /// <summary>
        /// Returns true unless a subclass overrides it.
        /// </summary>
        protected virtual bool QueryOrder()
        {
            return true;
        }

    }
}
