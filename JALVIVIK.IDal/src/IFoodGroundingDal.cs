using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 食物量化上架信息 数据访问接口
    /// </summary>
    public interface IFoodGroundingDal : IAbsDal<FoodGrounding_Info>
    {
    }
}
