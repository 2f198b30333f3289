using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 商户交易表 数据访问接口
    /// </summary>
    public interface IMerchantTransactionDal : IAbsDal<MerchantTransaction_Info>
    {
    }
}
