/*
 * Gives Building_Info records the generic AbsDal data access through IBuildingDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;
namespace JALVIVIK.Dal
{
    /// <summary>
    /// 楼栋管理操作
    /// </summary>
    public class BuildingDal : AbsDal<Building_Info>, IBuildingDal
    {
        public BuildingDal()
        {

        }
    }
}
