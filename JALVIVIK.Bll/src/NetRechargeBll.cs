/*
 * Binds NetRecharge_Info records to AbsBll by storing the injected data-access object in Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class NetRechargeBll : AbsBll<NetRecharge_Info, INetRechargeDal>, INetRechargeBll
    {
        public NetRechargeBll(INetRechargeDal dal)
        {
            base.Channel = dal;
        }
    }
}
