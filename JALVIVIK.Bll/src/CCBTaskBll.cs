/*
 * Business class for construction-bank parameter records, holding its data-access object as
 * Channel.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.IBll;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：建设银行参数表
    /// </summary>
    public class CCBTaskBll : AbsBll<CCBTask_Info, ICCBTaskDal>, ICCBTaskBll
    {
        public CCBTaskBll(ICCBTaskDal dal)
        {
            base.Channel = dal;
        }
    }
}
