using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 打印机详细数据制作类
    /// </summary>
    public class PrinterDetailedDal : AbsDal<PrinterDetailed_Info>, IPrinterDetailedDal
    {
    }
}
