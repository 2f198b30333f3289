/*
 * Business-logic class for Gift_Info records. All of its operations come from AbsBll, working
 * through the IGiftDal given to the constructor.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 积分商品
    /// </summary>
    public class GiftBll : AbsBll<Gift_Info, JALVIVIK.IDal.IGiftDal>, IBll.IGiftBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public GiftBll(JALVIVIK.IDal.IGiftDal dal)
        {
            this.Channel = dal;
        }
    }
}
