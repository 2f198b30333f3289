using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 寄餐柜 数据访问接口
    /// </summary>
    public interface IDiningCabinetDal : IAbsDal<DiningCabinet_Info>
    {
    }
}
