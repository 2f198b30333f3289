using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 黑白名单信息 数据访问接口
    /// </summary>
    public interface IBWListDal : IAbsDal<BWList_Info>
    {
    }
}
