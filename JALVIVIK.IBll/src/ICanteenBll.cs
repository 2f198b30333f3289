using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 餐厅管理表 业务逻辑接口
    /// </summary>
    public interface ICanteenBll : IAbsBll<Canteen_Info>
    {
    }
}
