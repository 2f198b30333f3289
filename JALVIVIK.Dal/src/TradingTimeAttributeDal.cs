using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 交易时段属性表-数据访问层
    /// </summary>
    public class TradingTimeAttributeDal : AbsDal<TradingTimeAttribute_Info>, ITradingTimeAttributeDal
    {
    }
}
