using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 订餐参数设定表 业务逻辑接口
    /// </summary>
    public interface IOrderingParameterSetBll : IAbsBll<OrderingParameterSet_Info>
    {
    }
}
