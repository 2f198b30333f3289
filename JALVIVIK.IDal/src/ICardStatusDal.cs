using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 卡状态维护表 数据访问接口
    /// </summary>
    public interface ICardStatusDal : IAbsDal<CardStatus_Info>
    {
    }
}
