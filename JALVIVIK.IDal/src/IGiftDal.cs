using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 积分礼品 数据访问接口
    /// </summary>
    public interface IGiftDal : IAbsDal<Gift_Info>
    {
    }
}
