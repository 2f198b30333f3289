using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 扫码付款 数据访问接口
    /// </summary>
    public interface ISweepCodeDal : IAbsDal<SweepCode_Info>
    {
    }
}
