using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 餐厅管理表 数据访问接口
    /// </summary>
    public interface ICanteenDal : IAbsDal<Canteen_Info>
    {
    }
}
