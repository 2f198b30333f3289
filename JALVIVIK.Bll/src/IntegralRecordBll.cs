/*
 * Business-logic class for IntegralRecord_Info records. All operations are inherited from AbsBll
 * and run through the IIntegralRecordDal passed to the constructor.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 积分记录
    /// </summary>
    public class IntegralRecordBll : AbsBll<IntegralRecord_Info, JALVIVIK.IDal.IIntegralRecordDal>, IBll.IIntegralRecordBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public IntegralRecordBll(JALVIVIK.IDal.IIntegralRecordDal dal)
        {
            this.Channel = dal;
        }
    }
}
