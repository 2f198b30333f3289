/*
 * Gives FaceDown_Info records the generic AbsDal data access through IFaceDownDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 视频机
    /// </summary>
    public class FaceDownDal : AbsDal<FaceDown_Info>, IFaceDownDal
    {
        public FaceDownDal()
        {

        }
    }
}
