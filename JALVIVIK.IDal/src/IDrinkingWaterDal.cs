using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 饮水机信息 数据访问接口
    /// </summary>
    public interface IDrinkingWaterDal : IAbsDal<DrinkingWater_Info>
    {
    }
}
