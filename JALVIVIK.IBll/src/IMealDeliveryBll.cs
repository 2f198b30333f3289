using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 补贴发放 业务逻辑接口
    /// </summary>
    public interface IMealDeliveryBll : IAbsBll<MealDelivery_Info>
    {
    }
}
