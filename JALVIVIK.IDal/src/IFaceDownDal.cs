using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 视频机 数据访问接口
    /// </summary>
    public interface IFaceDownDal : IAbsDal<FaceDown_Info>
    {
    }
}
