/*
 * Business-logic class for MemberWallet_Info records. All operations come from AbsBll and work
 * through the IMemberWalletDal supplied to the constructor.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 会员钱包
    /// </summary>
    public class MemberWalletBll : AbsBll<MemberWallet_Info, JALVIVIK.IDal.IMemberWalletDal>, IBll.IMemberWalletBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public MemberWalletBll(JALVIVIK.IDal.IMemberWalletDal dal)
        {
            this.Channel = dal;
        }
    }
}
