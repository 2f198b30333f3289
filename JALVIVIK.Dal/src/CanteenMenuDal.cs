/*
 * Gives CanteenMenu_Info records the generic AbsDal data access through ICanteenMenuDal and adds
 * nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;


namespace JALVIVIK.Dal
{
    /// <summary>
    /// 收费标准表；
    /// </summary>
    public class CanteenMenuDal : AbsDal<CanteenMenu_Info>, ICanteenMenuDal
    {
        public CanteenMenuDal()
        {

        }
    }
}
