using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 下位机订水表数据制作类
    /// </summary>
    public class OrderWaterDal : AbsDal<OrderWater_Info>, IOrderWaterDal
    {
    }
}
