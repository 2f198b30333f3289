using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 校园圈存退款信息 业务逻辑接口
    /// </summary>
    public interface ICCBRefundBll : IAbsBll<CCBRefund_Info>
    {
    }
}
