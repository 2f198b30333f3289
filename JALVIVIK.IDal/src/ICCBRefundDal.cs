using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 校园圈存退款信息 数据访问接口
    /// </summary>
    public interface ICCBRefundDal : IAbsDal<CCBRefund_Info>
    {
    }
}
