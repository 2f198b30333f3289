using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 扫码付款-数据访问层
    /// </summary>
    public class SweepCodeDal : AbsDal<SweepCode_Info>, ISweepCodeDal
    {
    }
}
