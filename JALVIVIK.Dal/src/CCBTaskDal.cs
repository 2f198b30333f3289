/*
 * Gives CCBTask_Info records the generic AbsDal data access through ICCBTaskDal and adds nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 校园圈存批量业务task
    /// </summary>
    public class CCBTaskDal : AbsDal<CCBTask_Info>, ICCBTaskDal
    {
        public CCBTaskDal()
        {

        }
    }
}
