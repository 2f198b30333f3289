using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 食物类型 数据访问接口
    /// </summary>
    public interface IFoodTypeDal : IAbsDal<FoodType_Info>
    {
    }
}
