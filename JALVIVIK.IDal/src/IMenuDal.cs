using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 系统菜单表 数据访问接口
    /// </summary>
    public interface IMenuDal : IAbsDal<Menu_Info>
    {
    }
}
