/*
 * Calls the admin and menu services through the running host, once over net.tcp and once over
 * http, by pointing the client's service address at each binding in turn. A correct MD5 login
 * finds the admin operator and a wrong one finds none. The first page of ten menu rows comes back
 * with a larger total. The finally block puts the configured address back for the tests that
 * follow.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The host started by scripts/test.sh serves the JALVIVIK.WcfService services over net.tcp and http.
    /// </summary>
    public class HostTests
    {
        [Theory]
        [InlineData("net.tcp://127.0.0.1:5020/")]
        [InlineData("http://127.0.0.1:5030/")]
        public void LoginQueryReachesDatabaseThroughHost(string binding)
        {
            Wcf.Create<IAdminWcfService>();
            JALVIVIK.WinUtils.WcfBase.FuncSetWcf(binding);
            try
            {
                string pwd = MD5Signature.MakeMd5("admin" + "123456" + SysHelper.GetKey());
                var admin = Wcf.Create<IAdminWcfService>().GetModel($"Account='admin' and LoginPwd='{pwd}'");
                Assert.NotNull(admin);
                Assert.Equal("admin", admin.RoleID);
                Assert.Null(Wcf.Create<IAdminWcfService>().GetModel("Account='admin' and LoginPwd='wrong'"));
                var page = Wcf.Create<IMenuWcfService>().GetDataTable("1=1", "ID", "", 1, 10, true, "");
                Assert.True(page.Item1 > 10);
                Assert.Equal(10, page.Item2.Rows.Count);
            }
            finally
            {
                JALVIVIK.WinUtils.WcfBase.FuncSetWcf(JALVIVIK.WinUtils.Util.WcfUrl);
            }
        }
    }
}
