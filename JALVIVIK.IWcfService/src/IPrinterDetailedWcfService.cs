using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 打印机详细 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IPrinterDetailedWcfService : IAbsWcfService<PrinterDetailed_Info>
    {
    }
}
