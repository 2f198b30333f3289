using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 消费记录 业务逻辑接口
    /// </summary>
    public interface IRecordBll : IAbsBll<Record_Info>
    {
    }
}
