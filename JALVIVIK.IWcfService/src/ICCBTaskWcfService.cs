using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 校园圈存批量业务task WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICCBTaskWcfService : IAbsWcfService<CCBTask_Info>
    {
    }
}
