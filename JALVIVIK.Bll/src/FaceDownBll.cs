/*
 * Face download business class that only stores its data-access object as Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IBll;
using JALVIVIK.IDal;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：下载人脸信息表
    /// </summary>
    public class FaceDownBll : AbsBll<FaceDown_Info, IFaceDownDal>, IFaceDownBll
    {
        public FaceDownBll(IFaceDownDal dal)
        {
            base.Channel = dal;
        }
    }
}
