using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 数据字典 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IDataDictionaryWcfService : IAbsWcfService<DataDictionary_Info>
    {
        /// <summary>
        /// 获取指定商户下的数据字典
        /// </summary>
        [OperationContract]
        IList<DataDictionary_Info> GetDataDictionary(string merchantID);
    }
}
