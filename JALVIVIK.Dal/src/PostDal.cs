using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 岗位表数据制作类
    /// </summary>
    public class PostDal : AbsDal<Post_Info>, IPostDal
    {
    }
}
