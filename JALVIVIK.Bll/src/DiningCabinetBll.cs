/*
 * Dining cabinet business class that only stores its data-access object as Channel.
 */
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.IBll;
using JALVIVIK.IDal;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：餐位柜信息表
    /// </summary>
    public class DiningCabinetBll : AbsBll<DiningCabinet_Info, IDiningCabinetDal>, IDiningCabinetBll
    {
        public DiningCabinetBll(IDiningCabinetDal dal)
        {
            base.Channel = dal;
        }
    }
}
