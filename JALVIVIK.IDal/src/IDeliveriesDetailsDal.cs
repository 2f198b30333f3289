using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 快递机历史 数据访问接口
    /// </summary>
    public interface IDeliveriesDetailsDal : IAbsDal<DeliveriesDetails_Info>
    {
    }
}
