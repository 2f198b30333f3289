using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 会员订餐订单 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMemberOrderMealWcfService : IAbsWcfService<MemberOrderMeal_Info>
    {
    }
}
