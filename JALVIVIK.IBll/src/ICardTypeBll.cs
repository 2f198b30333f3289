using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 卡类型表 业务逻辑接口
    /// </summary>
    public interface ICardTypeBll : IAbsBll<CardType_Info>
    {
    }
}
