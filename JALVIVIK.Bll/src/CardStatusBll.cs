/*
 * Card status business class that only stores its data-access object as Channel.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.IBll;
using JALVIVIK.Common;

namespace JALVIVIK.Bll
{
    public class CardStatusBll : AbsBll<CardStatus_Info, ICardStatusDal>, ICardStatusBll
    {
        public CardStatusBll(ICardStatusDal dal)
        {
            base.Channel = dal;
        }
    }
}
