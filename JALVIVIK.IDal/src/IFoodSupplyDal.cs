using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 提供的食物信息 数据访问接口
    /// </summary>
    public interface IFoodSupplyDal : IAbsDal<FoodSupply_Info>
    {
    }
}
