/*
 * Business-logic class for MemberAttach_Info records that inherits every operation from AbsBll,
 * working through the IMemberAttachDal given to it.
 */
using JALVIVIK.Models;
namespace JALVIVIK.Bll
{
    /// <summary>
    /// 会员附件
    /// </summary>
    public class MemberAttachBll : AbsBll<MemberAttach_Info, JALVIVIK.IDal.IMemberAttachDal>, IBll.IMemberAttachBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public MemberAttachBll(JALVIVIK.IDal.IMemberAttachDal dal)
        {
            this.Channel = dal;
        }
    }
}
