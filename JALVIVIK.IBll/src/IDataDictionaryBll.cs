/*
 * Data dictionary business interface that adds fetching a merchant's entries as an IList.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 数据字典 业务逻辑接口
    /// </summary>
    public interface IDataDictionaryBll : IAbsBll<DataDictionary_Info>
    {
        IList<DataDictionary_Info> GetDataDictionary(string merchantID);
    }
}
