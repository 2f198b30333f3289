// Stands in for the routes of the device and payment API server that the client calls. Each
// route checks the auth headers and its required parameters and answers from what it is sent;
// the licence check and the bank merchant service always refuse, and payments read as unpaid.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;

namespace ApiServer
{
    public class Routes
    {
        /// <summary>
        /// Orders verified by hand, per route: a second verification of the same order is refused.
        /// </summary>
        private readonly ConcurrentDictionary<string, DateTime> verified = new ConcurrentDictionary<string, DateTime>();
        /// <summary>
        /// Name and size of the latest upgrade file uploaded.
        /// </summary>
        private volatile Tuple<string, int> upgradeFile;
        /// <summary>
        /// Face commands queued for terminals, by terminal SN.
        /// </summary>
        private readonly ConcurrentDictionary<string, ConcurrentQueue<string>> faceCommands = new ConcurrentDictionary<string, ConcurrentQueue<string>>();

        public ApiReply Handle(ApiRequest request)
        {
            if (request.Path == "yuelife/api/zhst/unifiedservice")
                return UnifiedService(request);

            var handlers = new Dictionary<string, Func<ApiRequest, ApiReply>>
            {
                ["api/v1/openapi/getsystemauth"] = GetSystemAuth,
                ["api/v1/wechat/test"] = Test,
                ["api/v1/wechat/paymentresult"] = PaymentResult,
                ["api/v1/wechat/manualverificationordering"] = r => ManualVerification(r, "OrderNo", "MerchantID", "MemberID", "VerificationType"),
                ["api/v1/wechat/manualverificationfood"] = r => ManualVerification(r, "OrderNo", "MerchantID", "MemberID", "VerificationType"),
                ["api/v1/wechat/manualverificationorderwater"] = r => ManualVerification(r, "OrderNo"),
                ["api/v1/face/setuserdata"] = SetUserData,
                ["api/v1/terminalparameters/uploadupgradefile"] = UploadUpgradeFile,
                ["api/v1/terminalparameters/terminalupgrade"] = TerminalUpgrade
            };
            if (!handlers.TryGetValue(request.Path, out var handler))
                return ApiReply.NotFound(request);
            if (request.BodyError != null)
                return ApiReply.Common(400, false, request.BodyError, "", request);
            string authError = Auth.Check(request);
            if (authError != null)
                return ApiReply.Common(401, false, authError, "", request);
            return handler(request);
        }

        private static ApiReply Bad(ApiRequest request, List<string> missing)
        {
            return ApiReply.Common(400, false, "缺少参数：" + string.Join(",", missing), "", request);
        }

        /// <summary>
        /// 系统授权（许可证检查）：本替身不授予授权，始终拒绝。
        /// </summary>
        private ApiReply GetSystemAuth(ApiRequest request)
        {
            return ApiReply.Common(403, false, "系统未授权", "本机未授权，请联系供应商", request);
        }

        private ApiReply Test(ApiRequest request)
        {
            return ApiReply.Common(200, true, "连接成功", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), request);
        }

        /// <summary>
        /// 支付结果通知：参数齐全时按未支付应答（支付替身不收款）。
        /// </summary>
        private ApiReply PaymentResult(ApiRequest request)
        {
            var missing = request.Missing("OrderNo", "MerchantID", "MemberID", "ReceiptsAmount", "PayOrderNo", "PayTime", "PayType");
            if (missing.Count > 0)
                return Bad(request, missing);
            if (!decimal.TryParse(request.Get("ReceiptsAmount"), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal amount) || amount <= 0)
                return ApiReply.Common(400, false, "金额无效：" + request.Get("ReceiptsAmount"), "", request);
            if (!DateTime.TryParseExact(request.Get("PayTime"), "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                return ApiReply.Common(400, false, "支付时间无效：" + request.Get("PayTime"), "", request);
            if (!int.TryParse(request.Get("PayType"), out _))
                return ApiReply.Common(400, false, "支付方式无效：" + request.Get("PayType"), "", request);
            return ApiReply.Common(402, false, "订单未支付：" + request.Get("OrderNo"), request.Get("OrderNo"), request);
        }

        /// <summary>
        /// 人工核销：每个订单号只能核销一次。
        /// </summary>
        private ApiReply ManualVerification(ApiRequest request, params string[] required)
        {
            var missing = request.Missing(required);
            if (missing.Count > 0)
                return Bad(request, missing);
            if (request.Get("VerificationType") != null && request.Get("VerificationType") != "1")
                return ApiReply.Common(400, false, "核销方式无效：" + request.Get("VerificationType"), "", request);
            string orderNo = request.Get("OrderNo");
            if (!verified.TryAdd(request.Path + "|" + orderNo, DateTime.Now))
                return ApiReply.Common(409, false, "订单已核销：" + orderNo, orderNo, request);
            return ApiReply.Common(200, true, "核销成功", orderNo, request);
        }

        /// <summary>
        /// 人脸数据下发：命令排入终端队列。
        /// </summary>
        private ApiReply SetUserData(ApiRequest request)
        {
            var missing = request.Missing("S_Type", "S_UserID", "SN");
            if (missing.Count > 0)
                return Bad(request, missing);
            if (!"Delete".Equals(request.Get("S_Type"), StringComparison.OrdinalIgnoreCase))
                return ApiReply.Common(400, false, "不支持的操作类型：" + request.Get("S_Type"), "", request);
            var queue = faceCommands.GetOrAdd(request.Get("SN"), _ => new ConcurrentQueue<string>());
            queue.Enqueue("Delete " + request.Get("S_UserID"));
            return ApiReply.Common(200, true, string.Format("已向终端{0}下发删除用户{1}", request.Get("SN"), request.Get("S_UserID")), queue.Count.ToString(), request);
        }

        /// <summary>
        /// 上传升级文件：内容为Base64。
        /// </summary>
        private ApiReply UploadUpgradeFile(ApiRequest request)
        {
            var missing = request.Missing("FileName", "Filecontent", "MerchantID");
            if (missing.Count > 0)
                return Bad(request, missing);
            byte[] content;
            try
            {
                content = Convert.FromBase64String(request.Get("Filecontent"));
            }
            catch (FormatException)
            {
                return ApiReply.Common(400, false, "文件内容不是Base64", "", request);
            }
            if (content.Length == 0)
                return ApiReply.Common(400, false, "文件内容为空", "", request);
            upgradeFile = Tuple.Create(request.Get("FileName"), content.Length);
            return ApiReply.Common(200, true, string.Format("上传成功：{0}（{1}字节）", request.Get("FileName"), content.Length), request.Get("FileName"), request);
        }

        /// <summary>
        /// 终端升级通知：需先上传升级文件。
        /// </summary>
        private ApiReply TerminalUpgrade(ApiRequest request)
        {
            var missing = request.Missing("TerminalCode", "VersionNo");
            if (missing.Count > 0)
                return Bad(request, missing);
            var file = upgradeFile;
            if (file == null)
                return ApiReply.Common(412, false, "未上传升级文件", "", request);
            return ApiReply.Common(200, true, string.Format("已通知终端{0}升级到{1}（{2}）", request.Get("TerminalCode"), request.Get("VersionNo"), file.Item1), file.Item1, request);
        }

        /// <summary>
        /// 银行商户开户服务：替身不开户，始终拒绝。
        /// </summary>
        private ApiReply UnifiedService(ApiRequest request)
        {
            string txCode = request.Get("TXCODE");
            string message = txCode == null ? "缺少参数：TXCODE"
                : txCode != "BUS001" && txCode != "BUS002" ? "不支持的交易码：" + txCode
                : "商户开户服务未开通";
            return ApiReply.Plain(new Dictionary<string, object> { ["RESULT"] = "N", ["TXCODE"] = txCode, ["MESSAGE"] = message });
        }
    }
}
