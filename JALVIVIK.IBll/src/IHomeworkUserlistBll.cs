using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 留言接收人 业务逻辑接口
    /// </summary>
    public interface IHomeworkUserlistBll : IAbsBll<HomeworkUserlist_Info>
    {
    }
}
