/*
 * Binds NoticeUserlist_Info records to AbsBll by storing the injected data-access object in
 * Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class NoticeUserlistBll : AbsBll<NoticeUserlist_Info, INoticeUserlistDal>, INoticeUserlistBll
    {
        public NoticeUserlistBll(INoticeUserlistDal dal)
        {
            base.Channel = dal;
        }
    }
}
