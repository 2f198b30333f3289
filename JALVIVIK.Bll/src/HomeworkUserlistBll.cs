/*
 * Business-logic class for HomeworkUserlist_Info records. Every operation is inherited from AbsBll
 * and works through the IHomeworkUserlistDal given at construction.
 */
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 作业人员
    /// </summary>
    public class HomeworkUserlistBll : AbsBll<HomeworkUserlist_Info, JALVIVIK.IDal.IHomeworkUserlistDal>, IBll.IHomeworkUserlistBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public HomeworkUserlistBll(JALVIVIK.IDal.IHomeworkUserlistDal dal)
        {
            this.Channel = dal;
        }
    }
}
