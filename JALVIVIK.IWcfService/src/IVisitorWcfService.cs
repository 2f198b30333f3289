using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 访客申请 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IVisitorWcfService : IAbsWcfService<Visitor_Info>
    {
    }
}
