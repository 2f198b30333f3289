using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 积分发放记录 数据访问接口
    /// </summary>
    public interface IIntegralRecordDal : IAbsDal<IntegralRecord_Info>
    {
    }
}
