using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 消费参数表 业务逻辑接口
    /// </summary>
    public interface IPaymentParametersBll : IAbsBll<PaymentParameters_Info>
    {
    }
}
