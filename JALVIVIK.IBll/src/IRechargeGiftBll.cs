using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 充值礼金表 业务逻辑接口
    /// </summary>
    public interface IRechargeGiftBll : IAbsBll<RechargeGift_Info>
    {
    }
}
