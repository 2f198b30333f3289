using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 楼栋管理操作 数据访问接口
    /// </summary>
    public interface IBuildingDal : IAbsDal<Building_Info>
    {
    }
}
