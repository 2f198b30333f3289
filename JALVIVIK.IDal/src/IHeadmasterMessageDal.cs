using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 校长的话 数据访问接口
    /// </summary>
    public interface IHeadmasterMessageDal : IAbsDal<HeadmasterMessage_Info>
    {
    }
}
