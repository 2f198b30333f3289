/*
 * Gives HeadmasterMessage_Info records the generic AbsDal data access through
 * IHeadmasterMessageDal and adds nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 校长的话
    /// </summary>
    public class HeadmasterMessageDal : AbsDal<HeadmasterMessage_Info>, IHeadmasterMessageDal
    {
        public HeadmasterMessageDal()
        {

        }
    }
}
