using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 系统操作对象信息 数据访问接口
    /// </summary>
    public interface IBusinessDal : IAbsDal<Business_Info>
    {
    }
}
