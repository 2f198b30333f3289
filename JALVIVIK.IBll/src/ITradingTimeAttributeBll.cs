using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 交易时段属性表 业务逻辑接口
    /// </summary>
    public interface ITradingTimeAttributeBll : IAbsBll<TradingTimeAttribute_Info>
    {
    }
}
