using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 卡状态维护表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICardStatusWcfService : IAbsWcfService<CardStatus_Info>
    {
    }
}
