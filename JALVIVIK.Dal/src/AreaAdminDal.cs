/*
 * Gives AreaAdmin_Info records the generic AbsDal data access through IAreaAdminDal and adds
 * nothing else.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;


namespace JALVIVIK.Dal
{
    /// <summary>
    /// 区域管理操作；
    /// </summary>
    public class AreaAdminDal : AbsDal<AreaAdmin_Info>, IAreaAdminDal
    {
        public AreaAdminDal()
        {

        }
    }
}
