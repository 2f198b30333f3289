using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 积分礼品 业务逻辑接口
    /// </summary>
    public interface IGiftBll : IAbsBll<Gift_Info>
    {
    }
}
