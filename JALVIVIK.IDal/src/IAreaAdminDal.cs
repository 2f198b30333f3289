using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 区域管理操作 数据访问接口
    /// </summary>
    public interface IAreaAdminDal : IAbsDal<AreaAdmin_Info>
    {
    }
}
