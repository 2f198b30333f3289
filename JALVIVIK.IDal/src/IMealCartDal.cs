using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 饭卡补贴 数据访问接口
    /// </summary>
    public interface IMealCartDal : IAbsDal<MealCart_Info>
    {
    }
}
