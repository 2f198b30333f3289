using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 异常消费操作（如：Ping或Post不通、消费记录异常导致没有写入卡机中） 数据访问接口
    /// </summary>
    public interface IAbnormalConsumDal : IAbsDal<AbnormalConsum_Info>
    {
    }
}
