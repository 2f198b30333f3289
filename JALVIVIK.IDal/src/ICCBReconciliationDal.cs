using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 校园圈存流水 数据访问接口
    /// </summary>
    public interface ICCBReconciliationDal : IAbsDal<CCBReconciliation_Info>
    {
    }
}
