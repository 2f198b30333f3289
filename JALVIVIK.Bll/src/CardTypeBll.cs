/*
 * Card type business class. After each successful insert, update or delete, it enqueues the card
 * type ID on SysKeys.CardTypeModList under SysKeys.synObj_CardType so that other code can pick up
 * the change.
 */
using System.Linq;
using JALVIVIK.Models;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.Common;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：卡类型
    /// </summary>
    public class CardTypeBll : AbsBll<CardType_Info, ICardTypeDal>, ICardTypeBll
    {
        public CardTypeBll(ICardTypeDal dal)
        {
            base.Channel = dal;
        }

        public override bool Insert(CardType_Info value)
        {
            // A GUID is assigned before the insert when none is given, so the queued ID matches
            // the stored row.
            if (string.IsNullOrEmpty(value.ID))
                value.ID = SysHelper.GetNewGuid();
            bool success = base.Insert(value);
            if (success)//扔到队列
            {
                // The lock is shared with the other enqueue sites, so concurrent changes do not
                // interleave on the queue.
                lock (SysKeys.synObj_CardType)
                {
                    SysKeys.CardTypeModList.Enqueue(value.ID);
                }
            }
            return success;
        }

        public override bool Update(CardType_Info value)
        {
            bool success = base.Update(value);
            if (success)//扔到队列
            {
                lock (SysKeys.synObj_CardType)
                {
                    SysKeys.CardTypeModList.Enqueue(value.ID);
                }
            }
            return success;
        }

        public override bool Delete(string value)
        {
            bool success = base.Delete(value);
            if (success)
            {
                lock (SysKeys.synObj_CardType)
                {
                    SysKeys.CardTypeModList.Enqueue(value);
                }
                // A delete also removes the type's terminal authorization rows, after the ID has
                // been queued.
                db.ExecuteSql(string.Format("delete from CardTypeTerminalAuthority_Info where CardTypeID='{0}'", EscapeSql(value)));
            }
            return success;
        }
    }
}
