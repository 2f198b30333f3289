/*
 * Business-logic wrapper for AbnormalConsum_Info records. It takes its data-access object through
 * the constructor and stores it as Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class AbnormalConsumBll : AbsBll<AbnormalConsum_Info, IAbnormalConsumDal>, IAbnormalConsumBll
    {
        public AbnormalConsumBll(IAbnormalConsumDal dal)
        {
            base.Channel = dal;
        }
    }
}
