using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 终端时段 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ITerminalTimeWcfService : IAbsWcfService<TerminalTime_Info>
    {
    }
}
