using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 商户信息表 数据访问接口
    /// </summary>
    public interface IMerchantDal : IAbsDal<Merchant_Info>
    {
    }
}
