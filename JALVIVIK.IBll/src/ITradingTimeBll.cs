using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 交易时段 业务逻辑接口
    /// </summary>
    public interface ITradingTimeBll : IAbsBll<TradingTime_Info>
    {
    }
}
