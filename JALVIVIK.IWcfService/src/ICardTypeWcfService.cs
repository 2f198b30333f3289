using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 卡类型表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICardTypeWcfService : IAbsWcfService<CardType_Info>
    {
    }
}
