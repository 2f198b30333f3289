using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 食物类型 业务逻辑接口
    /// </summary>
    public interface IFoodTypeBll : IAbsBll<FoodType_Info>
    {
        bool DeleteList(string IdList);
    }
}
