using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 会员吃饭时间交易表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMemberTimeTradingWcfService : IAbsWcfService<MemberTimeTrading_Info>
    {
    }
}
