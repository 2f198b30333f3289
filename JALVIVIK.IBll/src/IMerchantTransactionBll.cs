using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 商户交易表 业务逻辑接口
    /// </summary>
    public interface IMerchantTransactionBll : IAbsBll<MerchantTransaction_Info>
    {
    }
}
