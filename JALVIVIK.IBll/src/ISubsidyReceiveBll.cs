using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 冲饭补助人员 业务逻辑接口
    /// </summary>
    public interface ISubsidyReceiveBll : IAbsBll<SubsidyReceive_Info>
    {
    }
}
