using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 个人卡开卡操作 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICardBusinessWcfService : IAbsWcfService<CardBusiness_Info>
    {
    }
}
