using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 消费记录 数据访问接口
    /// </summary>
    public interface IRecordDal : IAbsDal<Record_Info>
    {
    }
}
