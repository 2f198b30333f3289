using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 商户信息表数据制作类
    /// </summary>
    public class MerchantDal : AbsDal<Merchant_Info>, IMerchantDal
    {
    }
}
