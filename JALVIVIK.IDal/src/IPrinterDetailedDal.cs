using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 打印机详细 数据访问接口
    /// </summary>
    public interface IPrinterDetailedDal : IAbsDal<PrinterDetailed_Info>
    {
    }
}
