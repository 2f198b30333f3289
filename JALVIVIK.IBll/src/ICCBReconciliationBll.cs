using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 校园圈存流水 业务逻辑接口
    /// </summary>
    public interface ICCBReconciliationBll : IAbsBll<CCBReconciliation_Info>
    {
    }
}
