/*
 * Binds RechargeGift_Info records to AbsBll by storing the injected data-access object in Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class RechargeGiftBll : AbsBll<RechargeGift_Info, IRechargeGiftDal>, IRechargeGiftBll
    {
        public RechargeGiftBll(IRechargeGiftDal dal)
        {
            base.Channel = dal;
        }
    }
}
