using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 新闻发布表数据制作类
    /// </summary>
    public class NewDal : AbsDal<New_Info>, INewDal
    {
    }
}
