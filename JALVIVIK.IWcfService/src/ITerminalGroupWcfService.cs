using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 终端分组 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ITerminalGroupWcfService : IAbsWcfService<TerminalGroup_Info>
    {
    }
}
