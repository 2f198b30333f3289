using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 个人卡开卡操作 业务逻辑接口
    /// </summary>
    public interface ICardBusinessBll : IAbsBll<CardBusiness_Info>
    {
    }
}
