using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 校园圈存批量业务task 数据访问接口
    /// </summary>
    public interface ICCBTaskDal : IAbsDal<CCBTask_Info>
    {
    }
}
