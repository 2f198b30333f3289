/*
 * Gives Homework_Info records the generic AbsDal data access through IHomeworkDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 留言
    /// </summary>
    public class HomeworkDal : AbsDal<Homework_Info>, IHomeworkDal
    {
        public HomeworkDal()
        {

        }
    }
}
