/*
 * Binds New_Info records to AbsBll through the inherited Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class NewBll : AbsBll<New_Info, INewDal>, INewBll
    {
        public NewBll(INewDal dal)
        {
            base.Channel = dal;
        }
    }
}
