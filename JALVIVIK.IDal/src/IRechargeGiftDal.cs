using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 充值礼金表 数据访问接口
    /// </summary>
    public interface IRechargeGiftDal : IAbsDal<RechargeGift_Info>
    {
    }
}
