/*
 * Business-logic class for HeadmasterMessageUserlist_Info recipient rows. It adds nothing to
 * AbsBll and only wires in the recipient DAL passed to the constructor.
 */
using JALVIVIK.Models;
namespace JALVIVIK.Bll
{
    /// <summary>
    /// 校长信箱接收人
    /// </summary>
    public class HeadmasterMessageUserlistBll : AbsBll<HeadmasterMessageUserlist_Info, JALVIVIK.IDal.IHeadmasterMessageUserlistDal>, IBll.IHeadmasterMessageUserlistBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public HeadmasterMessageUserlistBll(JALVIVIK.IDal.IHeadmasterMessageUserlistDal dal)
        {
            this.Channel = dal;
        }
    }
}
