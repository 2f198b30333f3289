namespace JALVIVIK.Pay.PaiDuiPay.Models
{
    /// <summary>
    /// 应答基类
    /// </summary>
    public abstract class BaseResponse
    {
    }
}
