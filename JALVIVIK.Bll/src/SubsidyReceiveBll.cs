/*
 * Binds SubsidyReceive_Info records to AbsBll by storing the injected data-access object in
 * Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class SubsidyReceiveBll : AbsBll<SubsidyReceive_Info, ISubsidyReceiveDal>, ISubsidyReceiveBll
    {
        public SubsidyReceiveBll(ISubsidyReceiveDal dal)
        {
            base.Channel = dal;
        }
    }
}
