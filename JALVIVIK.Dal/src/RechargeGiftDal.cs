using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 充值礼金表数据制作类
    /// </summary>
    public class RechargeGiftDal : AbsDal<RechargeGift_Info>, IRechargeGiftDal
    {
    }
}
