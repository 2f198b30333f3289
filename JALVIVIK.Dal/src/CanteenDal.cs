/*
 * Gives Canteen_Info records the generic AbsDal data access through ICanteenDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;


namespace JALVIVIK.Dal
{
    /// <summary>
    /// 餐厅管理表
    /// </summary>
    public class CanteenDal : AbsDal<Canteen_Info>, ICanteenDal
    {
        public CanteenDal()
        {

        }
    }
}
