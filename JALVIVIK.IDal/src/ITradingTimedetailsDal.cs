using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 交易时段明细 数据访问接口
    /// </summary>
    public interface ITradingTimedetailsDal : IAbsDal<TradingTimedetails_Info>
    {
    }
}
