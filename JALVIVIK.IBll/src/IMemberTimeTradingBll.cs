using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 会员吃饭时间交易表 业务逻辑接口
    /// </summary>
    public interface IMemberTimeTradingBll : IAbsBll<MemberTimeTrading_Info>
    {
    }
}
