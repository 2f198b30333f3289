using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using JALVIVIK.Common;
using JALVIVIK.WinForms;
using JALVIVIK.WinUtils;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The HTTP API stand-in on ApiPort, called as the client calls it: Path.Combine(Util.ApiUrl, route),
    /// RequestAllInOne.Execute with the RequestAllInOne.GetAuthkey headers, the reply read as CommonResponse.
    /// </summary>
    public class ApiStandInTests
    {
        static CommonResponse Call(string route, string method, Dictionary<string, object> param, Dictionary<string, object> headers)
        {
            return JsonNetHelper.ToObject<CommonResponse>(RequestAllInOne.Execute(Path.Combine(Util.ApiUrl, route), method, param, headers, 8));
        }

        /// <summary>"a=1&amp;b=2" as the client's parameter dictionary.</summary>
        static Dictionary<string, object> Params(string query)
        {
            return query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('='))
                .ToDictionary(p => p[0], p => (object)p[1]);
        }

        [Fact]
        public void LicenceAndMerchantServiceAlwaysRefuse()
        {
            var check = (Tuple<bool, string, string>)typeof(FrmLogin).GetMethod("GetSystemAuth", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.False(check.Item1);
            Assert.Equal("本机未授权，请联系供应商", check.Item2);
            Assert.False(Call("api/v1/OpenApi/GetSystemAuth", "get", Params("SN=any&Code=any"), RequestAllInOne.GetAuthkey()).Success);

            var bank = JsonNetHelper.ToObject<Dictionary<string, object>>(RequestAllInOne.Execute(Path.Combine(Util.ApiUrl, "yuelife/api/zhst/unifiedservice"), "post",
                Params("TXCODE=BUS001&BUSINESS_NAME=W1&MOBILE=13800000000")));
            Assert.Equal("N", bank["RESULT"].ToStringEx());
        }

        [Theory]
        [InlineData("none", "缺少认证信息")]
        [InlineData("wrong key", "认证失败")]
        [InlineData("old timestamp", "认证已过期")]
        [InlineData("bad timestamp", "时间戳无效")]
        public void RequestsWithoutValidAuthHeadersAreRefused(string headers, string says)
        {
            Dictionary<string, object> auth = null;
            if (headers != "none")
            {
                auth = RequestAllInOne.GetAuthkey();
                string hourAgo = (long.Parse(auth["timestamp"].ToString()) - 3600).ToString();
                switch (headers)
                {
                    case "wrong key": auth["authkey"] = MD5Signature.MakeMd5(auth["timestamp"] + "not-the-key"); break;
                    case "old timestamp": auth["timestamp"] = hourAgo; auth["authkey"] = MD5Signature.MakeMd5(hourAgo + SysHelper.GetKey()); break;
                    case "bad timestamp": auth["timestamp"] = "yesterday"; break;
                }
            }
            var reply = Call("api/v1/WeChat/Test", "get", null, auth);
            Assert.False(reply.Success);
            Assert.Equal(401, reply.Status);
            Assert.Equal(says, reply.Message);
        }

        [Theory]
        [InlineData("api/v1/Face/SetUserData", "post", "S_Type=Delete&S_UserID=w1u", "缺少参数：SN")]
        [InlineData("api/v1/Face/SetUserData", "post", "S_Type=Add&S_UserID=w1u&SN=T1", "不支持的操作类型：Add")]
        [InlineData("api/v1/WeChat/PaymentResult", "get", "OrderNo=W1&MerchantID=admin&MemberID=m&ReceiptsAmount=abc&PayOrderNo=p&PayTime=20240101120000&PayType=1", "金额无效：abc")]
        [InlineData("api/v1/WeChat/PaymentResult", "get", "OrderNo=W1&MerchantID=admin&MemberID=m&ReceiptsAmount=5&PayOrderNo=p&PayTime=2024-01-01&PayType=1", "支付时间无效：2024-01-01")]
        [InlineData("api/v1/WeChat/ManualVerificationOrdering", "post", "OrderNo=W1&MerchantID=admin&MemberID=m&VerificationType=2", "核销方式无效：2")]
        [InlineData("api/v1/TerminalParameters/UploadUpgradeFile", "post", "FileName=a.bin&Filecontent=not*base64&MerchantID=admin", "文件内容不是Base64")]
        [InlineData("api/v1/TerminalParameters/TerminalUpgrade", "get", "TerminalCode=T1", "缺少参数：VersionNo")]
        [InlineData("api/v1/WeChat/NoSuchRoute", "get", "", "接口不存在：api/v1/wechat/nosuchroute")]
        public void MalformedRequestsGetNoSuccess(string route, string method, string query, string says)
        {
            var reply = Call(route, method, Params(query), RequestAllInOne.GetAuthkey());
            Assert.False(reply.Success);
            Assert.Equal(says, reply.Message);
        }

        [Fact]
        public void BodyThatIsNotJsonIsRefused()
        {
            var reply = JsonNetHelper.ToObject<CommonResponse>(RequestAllInOne.Execute(Path.Combine(Util.ApiUrl, "api/v1/Face/SetUserData"), "post", "{\"S_Type\":\"Delete\","));
            Assert.False(reply.Success);
            Assert.Equal(400, reply.Status);
            Assert.StartsWith("请求体不是有效的JSON", reply.Message);
        }
    }
}
