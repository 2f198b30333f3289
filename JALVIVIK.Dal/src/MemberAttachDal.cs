/*
 * Gives MemberAttach_Info records the generic AbsDal data access through IMemberAttachDal and adds
 * nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;
namespace JALVIVIK.Dal
{
    /// <summary>
    /// 会员附属表
    /// </summary>
    public class MemberAttachDal : AbsDal<MemberAttach_Info>, IMemberAttachDal
    {
        public MemberAttachDal()
        {

        }
    }
}
