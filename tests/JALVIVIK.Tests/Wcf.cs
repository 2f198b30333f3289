using JALVIVIK.WinUtils;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// Joins the client side to the running host as JALVIVIK.WinClient Program does: one NetSocket.WcfClient over the JALVIVIK.WcfClient proxies.
    /// </summary>
    public static class Wcf
    {
        static readonly JALVIVIK.NetSocket.WcfClient wcf;

        static Wcf()
        {
            wcf = new JALVIVIK.NetSocket.WcfClient(Util.WcfUrl);
            wcf.Initialize(typeof(JALVIVIK.WcfClient.AdminWcfClient), typeof(JALVIVIK.IWcfService.IAdminWcfService));
            WcfBase.FuncCreate = wcf.Create;
            WcfBase.FuncSetWcf = binding => { wcf.SetWcf(binding); return true; };
        }

        public static T Create<T>()
        {
            return (T)WcfBase.FuncCreate(typeof(T));
        }
    }
}
