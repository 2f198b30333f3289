using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 会员吃饭时间交易表数据制作类
    /// </summary>
    public class MemberTimeTradingDal : AbsDal<MemberTimeTrading_Info>, IMemberTimeTradingDal
    {
    }
}
