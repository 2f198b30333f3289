using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 区域模块 操作 数据访问接口
    /// </summary>
    public interface IAreaDal : IAbsDal<Area_Info>
    {
    }
}
