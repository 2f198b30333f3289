/*
 * Business-logic class for GroupOrdering_Info records whose operations all come from AbsBll, using
 * the IGroupOrderingDal passed in as its channel.
 */
namespace JALVIVIK.Bll
{
    /// <summary>
    /// 
    /// </summary>
    public class GroupOrderingBll : AbsBll<Models.GroupOrdering_Info, IDal.IGroupOrderingDal>, IBll.IGroupOrderingBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public GroupOrderingBll(JALVIVIK.IDal.IGroupOrderingDal dal)
        {
            this.Channel = dal;
        }
    }
}
