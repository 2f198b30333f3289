using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 交易时段明细-数据访问层
    /// </summary>
    public class TradingTimedetailsDal : AbsDal<TradingTimedetails_Info>, ITradingTimedetailsDal
    {
    }
}
