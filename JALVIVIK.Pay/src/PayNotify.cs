using JALVIVIK.Common;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// 支付结果通知处理基类：读取通知数据并以订单查询确认
    /// </summary>
    /// <typeparam name="T">请求上下文类型（如 HttpContext）</typeparam>
    public abstract class PayNotify<T>
    {
        /// <summary>
        /// 当前请求上下文
        /// </summary>
        public T context { get; set; }

        /// <summary>
        /// 读取并校验通知数据
        /// </summary>
        protected abstract PayData GetNotifyData();

        /// <summary>
        /// 查询订单确认已支付
        /// </summary>
        protected abstract bool QueryOrder(PayData data);
    }
}
