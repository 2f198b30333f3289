using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 设备套餐绑定 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ISetMealBindingWcfService : IAbsWcfService<SetMealBinding_Info>
    {
        /// <summary>
        /// The whole batch of bindings travels in one message instead of one Insert call each.
        /// </summary>
        [OperationContract]
        bool InsertList(IList<SetMealBinding_Info> list);
    }
}
