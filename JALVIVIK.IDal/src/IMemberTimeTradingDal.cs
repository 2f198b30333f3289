using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 会员吃饭时间交易表 数据访问接口
    /// </summary>
    public interface IMemberTimeTradingDal : IAbsDal<MemberTimeTrading_Info>
    {
    }
}
