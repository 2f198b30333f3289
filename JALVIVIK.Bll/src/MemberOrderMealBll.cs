/*
 * Business-logic class for MemberOrderMeal_Info records. Every operation is inherited from AbsBll
 * and goes through the IMemberOrderMealDal given at construction.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 会员订餐
    /// </summary>
    public class MemberOrderMealBll : AbsBll<MemberOrderMeal_Info, JALVIVIK.IDal.IMemberOrderMealDal>, IBll.IMemberOrderMealBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public MemberOrderMealBll(JALVIVIK.IDal.IMemberOrderMealDal dal)
        {
            this.Channel = dal;
        }
    }
}
