using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 交易时段明细 业务逻辑接口
    /// </summary>
    public interface ITradingTimedetailsBll : IAbsBll<TradingTimedetails_Info>
    {
    }
}
