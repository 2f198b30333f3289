using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 积分发放记录 业务逻辑接口
    /// </summary>
    public interface IIntegralRecordBll : IAbsBll<IntegralRecord_Info>
    {
    }
}
