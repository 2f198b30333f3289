/*
 * Business-logic class for MemberOrderFoodDetails_Info records. All of its operations come from
 * AbsBll, running through the IMemberOrderFoodDetailsDal passed to the constructor.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 会员点餐明细
    /// </summary>
    public class MemberOrderFoodDetailsBll : AbsBll<MemberOrderFoodDetails_Info, JALVIVIK.IDal.IMemberOrderFoodDetailsDal>, IBll.IMemberOrderFoodDetailsBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public MemberOrderFoodDetailsBll(JALVIVIK.IDal.IMemberOrderFoodDetailsDal dal)
        {
            this.Channel = dal;
        }
    }
}
