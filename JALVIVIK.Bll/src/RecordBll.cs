/*
 * Binds Record_Info records to AbsBll via the injected data-access object in Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class RecordBll : AbsBll<Record_Info, IRecordDal>, IRecordBll
    {
        public RecordBll(IRecordDal dal)
        {
            base.Channel = dal;
        }
    }
}
