using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 收费标准人员列表 业务逻辑接口
    /// </summary>
    public interface ICanteenMenuUserlistBll : IAbsBll<CanteenMenuUserlist_Info>
    {
    }
}
