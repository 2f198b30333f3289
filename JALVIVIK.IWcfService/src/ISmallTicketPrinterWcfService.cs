using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 小票打印机 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ISmallTicketPrinterWcfService : IAbsWcfService<SmallTicketPrinter_Info>
    {
    }
}
