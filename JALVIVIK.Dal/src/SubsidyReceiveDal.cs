using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 冲饭补助人员-数据访问层
    /// </summary>
    public class SubsidyReceiveDal : AbsDal<SubsidyReceive_Info>, ISubsidyReceiveDal
    {
    }
}
