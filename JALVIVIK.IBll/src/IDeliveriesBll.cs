using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 快递机 业务逻辑接口
    /// </summary>
    public interface IDeliveriesBll : IAbsBll<Deliveries_Info>
    {
    }
}
