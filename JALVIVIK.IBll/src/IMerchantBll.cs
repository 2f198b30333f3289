using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 商户信息表 业务逻辑接口
    /// </summary>
    public interface IMerchantBll : IAbsBll<Merchant_Info>
    {
    }
}
