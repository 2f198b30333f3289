using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 打印机详细 业务逻辑接口
    /// </summary>
    public interface IPrinterDetailedBll : IAbsBll<PrinterDetailed_Info>
    {
    }
}
