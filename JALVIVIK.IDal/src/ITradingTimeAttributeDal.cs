using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 交易时段属性表 数据访问接口
    /// </summary>
    public interface ITradingTimeAttributeDal : IAbsDal<TradingTimeAttribute_Info>
    {
    }
}
