using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 交易时段 数据访问接口
    /// </summary>
    public interface ITradingTimeDal : IAbsDal<TradingTime_Info>
    {
        /// <summary>
        /// 删除方法实现
        /// </summary>
        bool Delete(string value);
    }
}
