/*
 * Business-logic class for MealDelivery_Info records. It adds nothing beyond AbsBll and sets the
 * IMealDeliveryDal given to it as the channel.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 
    /// </summary>
    public class MealDeliveryBll : AbsBll<MealDelivery_Info, JALVIVIK.IDal.IMealDeliveryDal>, IBll.IMealDeliveryBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public MealDeliveryBll(JALVIVIK.IDal.IMealDeliveryDal dal)
        {
            this.Channel = dal;
        }
       
    }
}
