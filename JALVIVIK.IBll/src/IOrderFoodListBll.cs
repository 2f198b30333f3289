using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 订单菜品关系表 业务逻辑接口
    /// </summary>
    public interface IOrderFoodListBll : IAbsBll<OrderFoodList_Info>
    {
    }
}
