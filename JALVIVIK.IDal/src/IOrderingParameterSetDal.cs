using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 订餐参数设定表 数据访问接口
    /// </summary>
    public interface IOrderingParameterSetDal : IAbsDal<OrderingParameterSet_Info>
    {
    }
}
