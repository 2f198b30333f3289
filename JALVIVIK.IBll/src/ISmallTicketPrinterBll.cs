using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 小票打印机 业务逻辑接口
    /// </summary>
    public interface ISmallTicketPrinterBll : IAbsBll<SmallTicketPrinter_Info>
    {
    }
}
