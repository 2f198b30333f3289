/*
 * Business-logic class for MealCart_Info records, with all operations inherited from AbsBll and
 * routed through the IMealCartDal passed in.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 
    /// </summary>
    public class MealCartBll : AbsBll<MealCart_Info, JALVIVIK.IDal.IMealCartDal>, IBll.IMealCartBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public MealCartBll(JALVIVIK.IDal.IMealCartDal dal)
        {
            this.Channel = dal;
        }
    }
}
