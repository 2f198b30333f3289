using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 快递机历史 业务逻辑接口
    /// </summary>
    public interface IDeliveriesDetailsBll : IAbsBll<DeliveriesDetails_Info>
    {
    }
}
