// Stand-in for As.NetFw.SDK.Api.AuthorityApi and As.NetFw.SDK.Api.Basic.SmsApi (client SDK of the
// sign-in/authority server, not served by any registry). This build has no authority server and no SMS
// gateway: every call checks the SDK configuration and then answers Failed with the reason in Message.
using System.Threading.Tasks;
using As.NetFw.SDK.Entity;

namespace As.NetFw.SDK.Api
{
    /// <summary>
    /// 权限服务接口：部门列表、用户分页列表
    /// </summary>
    public static class AuthorityApi
    {
        public static Task<HttpResponseResultModel> GetDptList(string dptName)
        {
            return Task.FromResult(Unavailable("authority"));
        }

        public static Task<HttpResponseResultModel> UserListPage(string userName, string trueName, string dptName, string mobilePhone, int pageIndex, int pageSize)
        {
            return Task.FromResult(Unavailable("authority"));
        }

        internal static HttpResponseResultModel Unavailable(string service)
        {
            if (!SdkOptions.IsConfigured)
                return HttpResponseResultModel.Fail("SDK not configured: call SdkOptions.InitConfig first");
            return HttpResponseResultModel.Fail("no " + service + " server in this build");
        }
    }
}

namespace As.NetFw.SDK.Api.Basic
{
    /// <summary>
    /// 短信接口
    /// </summary>
    public static class SmsApi
    {
        public static Task<HttpResponseResultModel> MobsetSend(string phoneNumbers, string content)
        {
            return Task.FromResult(AuthorityApi.Unavailable("SMS"));
        }
    }
}
