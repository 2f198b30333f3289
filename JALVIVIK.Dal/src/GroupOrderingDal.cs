/*
 * Gives GroupOrdering_Info records the generic AbsDal data access through IGroupOrderingDal and
 * adds nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 集体预订信息
    /// </summary>
    public class GroupOrderingDal : AbsDal<GroupOrdering_Info>, IGroupOrderingDal
    {
        public GroupOrderingDal()
        {

        }
    }
}
