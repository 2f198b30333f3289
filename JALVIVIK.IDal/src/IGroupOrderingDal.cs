using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 集体预订信息 数据访问接口
    /// </summary>
    public interface IGroupOrderingDal : IAbsDal<GroupOrdering_Info>
    {
    }
}
