using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 系统菜单表数据制作类
    /// </summary>
    public class MenuDal : AbsDal<Menu_Info>, IMenuDal
    {
    }
}
