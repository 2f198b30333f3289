using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 新闻发布表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface INewWcfService : IAbsWcfService<New_Info>
    {
    }
}
