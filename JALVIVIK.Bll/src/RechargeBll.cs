/*
 * Binds Recharge_Info records to AbsBll, handing the injected data-access object to Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class RechargeBll : AbsBll<Recharge_Info, IRechargeDal>, IRechargeBll
    {
        public RechargeBll(IRechargeDal dal)
        {
            base.Channel = dal;
        }
    }
}
