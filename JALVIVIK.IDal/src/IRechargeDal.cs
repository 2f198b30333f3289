using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 充值信息表 数据访问接口
    /// </summary>
    public interface IRechargeDal : IAbsDal<Recharge_Info>
    {
    }
}
