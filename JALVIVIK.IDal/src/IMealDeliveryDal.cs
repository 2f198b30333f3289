using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 补贴发放 数据访问接口
    /// </summary>
    public interface IMealDeliveryDal : IAbsDal<MealDelivery_Info>
    {
    }
}
