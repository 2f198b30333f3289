using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 小票打印机 数据访问接口
    /// </summary>
    public interface ISmallTicketPrinterDal : IAbsDal<SmallTicketPrinter_Info>
    {
    }
}
