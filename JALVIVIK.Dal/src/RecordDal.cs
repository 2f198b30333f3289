using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 消费记录数据制作类
    /// </summary>
    public class RecordDal : AbsDal<Record_Info>, IRecordDal
    {
    }
}
