/*
 * Gives HomeworkUserlist_Info records the generic AbsDal data access through IHomeworkUserlistDal
 * and adds nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 留言接收人
    /// </summary>
    public class HomeworkUserlistDal : AbsDal<HomeworkUserlist_Info>, IHomeworkUserlistDal
    {
        public HomeworkUserlistDal()
        {

        }
    }
}
