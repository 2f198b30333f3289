using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 收费标准人员列表 数据访问接口
    /// </summary>
    public interface ICanteenMenuUserlistDal : IAbsDal<CanteenMenuUserlist_Info>
    {
    }
}
