using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 视频机 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IFaceDownWcfService : IAbsWcfService<FaceDown_Info>
    {
    }
}
