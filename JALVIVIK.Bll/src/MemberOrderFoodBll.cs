/*
 * Business-logic class for MemberOrderFood_Info records. It only sets the IMemberOrderFoodDal as
 * the channel that the inherited AbsBll operations use.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 会员点餐
    /// </summary>
    public class MemberOrderFoodBll : AbsBll<MemberOrderFood_Info, JALVIVIK.IDal.IMemberOrderFoodDal>, IBll.IMemberOrderFoodBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public MemberOrderFoodBll(JALVIVIK.IDal.IMemberOrderFoodDal dal)
        {
            this.Channel = dal;
        }
    }
}
