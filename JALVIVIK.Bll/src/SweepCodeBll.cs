/*
 * Binds SweepCode_Info records to AbsBll, handing the injected data-access object to Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class SweepCodeBll : AbsBll<SweepCode_Info, ISweepCodeDal>, ISweepCodeBll
    {
        public SweepCodeBll(ISweepCodeDal dal)
        {
            base.Channel = dal;
        }
    }
}
