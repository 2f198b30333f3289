/*
 * Gives AbnormalConsum_Info records the generic AbsDal data access, exposed through
 * IAbnormalConsumDal, with nothing added.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;


namespace JALVIVIK.Dal
{
    /// <summary>
    /// 异常消费操作（如：Ping或Post不通、消费记录异常导致没有写入卡机中）；
    /// </summary>
    public class AbnormalConsumDal : AbsDal<AbnormalConsum_Info>, IAbnormalConsumDal
    {
        public AbnormalConsumDal()
        {

        }
    }
}
