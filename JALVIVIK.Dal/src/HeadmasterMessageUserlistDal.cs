/*
 * Gives HeadmasterMessageUserlist_Info records the generic AbsDal data access through
 * IHeadmasterMessageUserlistDal, with no extra members.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 校长的话学生
    /// </summary>
    public class HeadmasterMessageUserlistDal : AbsDal<HeadmasterMessageUserlist_Info>, IHeadmasterMessageUserlistDal
    {
        public HeadmasterMessageUserlistDal()
        {

        }
    }
}
