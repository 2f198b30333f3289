using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 商户交易表数据制作类
    /// </summary>
    public class MerchantTransactionDal : AbsDal<MerchantTransaction_Info>, IMerchantTransactionDal
    {
    }
}
