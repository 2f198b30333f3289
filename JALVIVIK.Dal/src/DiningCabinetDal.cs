/*
 * Gives DiningCabinet_Info records the generic AbsDal data access through IDiningCabinetDal and
 * adds nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 寄餐柜
    /// </summary>
    public class DiningCabinetDal : AbsDal<DiningCabinet_Info>, IDiningCabinetDal
    {
        public DiningCabinetDal()
        {

        }
    }
}
