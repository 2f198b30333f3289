/*
 * Building/campus business class that stores its data-access object as Channel and adds nothing
 * else.
 */
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：楼宇/校区信息表
    /// </summary>
    public class BuildingBll : AbsBll<Building_Info, IBuildingDal>, IBuildingBll
    {
        public BuildingBll(IBuildingDal dal)
        {
            base.Channel = dal;
        }
    }
}
