using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 区域模块 操作 业务逻辑接口
    /// </summary>
    public interface IAreaBll : IAbsBll<Area_Info>
    {
        bool DeleteList(string IdList);
    }
}
