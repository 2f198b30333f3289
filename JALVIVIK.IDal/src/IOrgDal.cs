using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 组织表 数据访问接口
    /// </summary>
    public interface IOrgDal : IAbsDal<Org_Info>
    {
    }
}
