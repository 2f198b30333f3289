using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 消费参数表 数据访问接口
    /// </summary>
    public interface IPaymentParametersDal : IAbsDal<PaymentParameters_Info>
    {
    }
}
