using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 终端续费 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ITerminalRenewalWcfService : IAbsWcfService<TerminalRenewal_Info>
    {
    }
}
