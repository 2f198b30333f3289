using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 快递机 数据访问接口
    /// </summary>
    public interface IDeliveriesDal : IAbsDal<Deliveries_Info>
    {
    }
}
