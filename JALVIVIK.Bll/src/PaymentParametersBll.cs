/*
 * Binds PaymentParameters_Info records to AbsBll by storing the injected data-access object in the
 * inherited Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class PaymentParametersBll : AbsBll<PaymentParameters_Info, IPaymentParametersDal>, IPaymentParametersBll
    {
        public PaymentParametersBll(IPaymentParametersDal dal)
        {
            base.Channel = dal;
        }
    }
}
