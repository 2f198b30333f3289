using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 小票打印机-数据访问层
    /// </summary>
    public class SmallTicketPrinterDal : AbsDal<SmallTicketPrinter_Info>, ISmallTicketPrinterDal
    {
    }
}
