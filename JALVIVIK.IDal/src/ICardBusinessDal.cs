using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 个人卡开卡操作 数据访问接口
    /// </summary>
    public interface ICardBusinessDal : IAbsDal<CardBusiness_Info>
    {
    }
}
