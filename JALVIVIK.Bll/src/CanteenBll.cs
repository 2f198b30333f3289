/*
 * Canteen business class that only stores its data-access object as Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：食堂
    /// </summary>
    public class CanteenBll : AbsBll<Canteen_Info, ICanteenDal>, ICanteenBll
    {
        public CanteenBll(ICanteenDal dal)
        {
            base.Channel = dal;
        }
    }
}
