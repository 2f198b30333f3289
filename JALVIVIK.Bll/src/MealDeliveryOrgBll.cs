/*
 * Business-logic class for MealDeliveryOrg_Info records. Besides the inherited AbsBll operations,
 * InsertList hands one model and a list of strings to the DAL unchanged and returns its success
 * flag. How the model and the strings are combined is decided in the DAL.
 */
using System.Collections.Generic;

using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 
    /// </summary>
    public class MealDeliveryOrgBll : AbsBll<MealDeliveryOrg_Info, JALVIVIK.IDal.IMealDeliveryOrgDal>, IBll.IMealDeliveryOrgBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public MealDeliveryOrgBll(JALVIVIK.IDal.IMealDeliveryOrgDal dal)
        {
            this.Channel = dal;
        }
		
		 /// <summary>
        /// 
        /// </summary>
        /// <param name="model"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool InsertList(MealDeliveryOrg_Info model, List<string> list)
        {
            return Channel.InsertList(model, list);
        }
    }
}
