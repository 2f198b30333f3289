using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 卡类型表 数据访问接口
    /// </summary>
    public interface ICardTypeDal : IAbsDal<CardType_Info>
    {
    }
}
