using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 异常消费操作（如：Ping或Post不通、消费记录异常导致没有写入卡机中） 业务逻辑接口
    /// </summary>
    public interface IAbnormalConsumBll : IAbsBll<AbnormalConsum_Info>
    {
    }
}
