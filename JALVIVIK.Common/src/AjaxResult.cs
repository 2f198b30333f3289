using System;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 操作（支付、退款等）结果
    /// </summary>
    public class AjaxResult
    {
        /// <summary>
        /// 结果代码（如 "1"/"0"、"SUCCESS"/"FAIL"）
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 附加键值（如支付结果、支付渠道）
        /// </summary>
        public string KeyValue { get; set; }
        /// <summary>
        /// 备注（如支付渠道名称）
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime PayDateTime { get; set; }
        /// <summary>
        /// 支付平台交易号
        /// </summary>
        public string PayTradeNo { get; set; }
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string OutTradeNo { get; set; }
        /// <summary>
        /// 返回数据
        /// </summary>
        public object Data { get; set; }
    }
}
