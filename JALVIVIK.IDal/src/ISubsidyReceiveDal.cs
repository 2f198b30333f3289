using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 冲饭补助人员 数据访问接口
    /// </summary>
    public interface ISubsidyReceiveDal : IAbsDal<SubsidyReceive_Info>
    {
    }
}
