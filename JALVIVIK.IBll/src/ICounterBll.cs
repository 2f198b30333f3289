/*
 * Counter business interface that adds deleting records by business ID and reports the outcome as
 * a bool.
 */
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 值机器 业务逻辑接口
    /// </summary>
    public interface ICounterBll : IAbsBll<Counter_Info>
    {
        bool DeleteByBusinessID(string business_id);
    }
}
