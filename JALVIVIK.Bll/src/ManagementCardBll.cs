/*
 * Business-logic class for ManagementCard_Info records. It only stores the IManagementCardDal as
 * the channel for the operations inherited from AbsBll.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 管理卡
    /// </summary>
    public class ManagementCardBll : AbsBll<ManagementCard_Info, JALVIVIK.IDal.IManagementCardDal>, IBll.IManagementCardBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public ManagementCardBll(JALVIVIK.IDal.IManagementCardDal dal)
        {
            this.Channel = dal;
        }
    }
}
