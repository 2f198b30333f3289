using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 卡状态维护表 业务逻辑接口
    /// </summary>
    public interface ICardStatusBll : IAbsBll<CardStatus_Info>
    {
    }
}
