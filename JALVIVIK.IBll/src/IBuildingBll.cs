using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 楼栋管理操作 业务逻辑接口
    /// </summary>
    public interface IBuildingBll : IAbsBll<Building_Info>
    {
    }
}
