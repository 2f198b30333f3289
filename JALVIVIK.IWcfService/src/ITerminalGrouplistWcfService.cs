using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 终端组明细 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ITerminalGrouplistWcfService : IAbsWcfService<TerminalGrouplist_Info>
    {
    }
}
