using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 集体预订信息 业务逻辑接口
    /// </summary>
    public interface IGroupOrderingBll : IAbsBll<GroupOrdering_Info>
    {
    }
}
