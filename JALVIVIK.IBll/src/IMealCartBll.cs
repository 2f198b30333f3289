using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 饭卡补贴 业务逻辑接口
    /// </summary>
    public interface IMealCartBll : IAbsBll<MealCart_Info>
    {
    }
}
