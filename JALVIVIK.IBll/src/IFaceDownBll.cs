using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 视频机 业务逻辑接口
    /// </summary>
    public interface IFaceDownBll : IAbsBll<FaceDown_Info>
    {
    }
}
