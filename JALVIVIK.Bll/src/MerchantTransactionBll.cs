/*
 * Binds MerchantTransaction_Info records to AbsBll by placing the injected data-access object in
 * the inherited Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class MerchantTransactionBll : AbsBll<MerchantTransaction_Info, IMerchantTransactionDal>, IMerchantTransactionBll
    {
        public MerchantTransactionBll(IMerchantTransactionDal dal)
        {
            base.Channel = dal;
        }
    }
}
