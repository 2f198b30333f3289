/*
 * Gives CanteenMenuUserlist_Info records the generic AbsDal data access through
 * ICanteenMenuUserlistDal, with no extra members.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;


namespace JALVIVIK.Dal
{
    /// <summary>
    /// 收费标准人员列表；
    /// </summary>
    public class CanteenMenuUserlistDal : AbsDal<CanteenMenuUserlist_Info>, ICanteenMenuUserlistDal
    {
        public CanteenMenuUserlistDal()
        {

        }
    }
}
