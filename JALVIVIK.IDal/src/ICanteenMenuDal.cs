using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 收费标准表 数据访问接口
    /// </summary>
    public interface ICanteenMenuDal : IAbsDal<CanteenMenu_Info>
    {
    }
}
