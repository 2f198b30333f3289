using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 校园圈存批量业务task 业务逻辑接口
    /// </summary>
    public interface ICCBTaskBll : IAbsBll<CCBTask_Info>
    {
    }
}
