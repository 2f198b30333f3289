using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 数据字典 数据访问接口
    /// </summary>
    public interface IDataDictionaryDal : IAbsDal<DataDictionary_Info>
    {
    }
}
