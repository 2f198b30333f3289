/*
 * Saves merchant records through the base class. After each successful insert, update or delete,
 * it adds the merchant's ID to the shared SysKeys.ModeMerchantList queue.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Common;
using JALVIVIK.IBll;

namespace JALVIVIK.Bll
{
    public class MerchantBll : AbsBll<Merchant_Info, IMerchantDal>, IMerchantBll
    {
        public MerchantBll(IMerchantDal dal)
        {
            Channel = dal;
        }

        public override bool Insert(Merchant_Info value)
        {
            // A missing ID is filled with a new GUID before saving, so the queued ID is the one
            // that was stored.
            if (string.IsNullOrEmpty(value.ID)) value.ID = SysHelper.GetNewGuid();
            bool b = base.Insert(value);
            if (b)
            {
                // The queue is only changed while synObj_Merchant is locked.
                lock (SysKeys.synObj_Merchant)
                {
                    SysKeys.ModeMerchantList.Enqueue(value.ID);
                }
            }
            return b;
        }

        public override bool Update(Merchant_Info value)
        {
            bool b = base.Update(value);
            if (b)
            {
                lock (SysKeys.synObj_Merchant)
                {
                    SysKeys.ModeMerchantList.Enqueue(value.ID);
                }
            }

            return b;
        }

        public override bool Delete(string value)
        {

            bool b = base.Delete(value);
            if (b)
            {
                // A delete queues the ID it was given, and only when the delete succeeded.
                lock (SysKeys.synObj_Merchant)
                {
                    SysKeys.ModeMerchantList.Enqueue(value);
                }
            }

            return b;
        }

    }
}
