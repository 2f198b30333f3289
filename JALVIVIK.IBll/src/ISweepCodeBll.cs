using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 扫码付款 业务逻辑接口
    /// </summary>
    public interface ISweepCodeBll : IAbsBll<SweepCode_Info>
    {
    }
}
