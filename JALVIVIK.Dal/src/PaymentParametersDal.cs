using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 消费参数表数据制作类
    /// </summary>
    public class PaymentParametersDal : AbsDal<PaymentParameters_Info>, IPaymentParametersDal
    {
    }
}
