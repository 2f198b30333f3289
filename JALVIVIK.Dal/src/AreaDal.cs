/*
 * Gives Area_Info records the generic AbsDal data access through IAreaDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;


namespace JALVIVIK.Dal
{
    /// <summary>
    /// 区域模块 操作；
    /// </summary>
    public class AreaDal : AbsDal<Area_Info>, IAreaDal
    {
        public AreaDal()
        {

        }
    }
}
