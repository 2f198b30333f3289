using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 订餐参数设定表数据制作类
    /// </summary>
    public class OrderingParameterSetDal : AbsDal<OrderingParameterSet_Info>, IOrderingParameterSetDal
    {
    }
}
