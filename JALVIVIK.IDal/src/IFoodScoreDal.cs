using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 食物评分表 数据访问接口
    /// </summary>
    public interface IFoodScoreDal : IAbsDal<FoodScore_Info>
    {
    }
}
