using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 校园圈存流水 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICCBReconciliationWcfService : IAbsWcfService<CCBReconciliation_Info>
    {
    }
}
