using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 食物信息 数据访问接口
    /// </summary>
    public interface IFoodDal : IAbsDal<Food_Info>
    {
    }
}
