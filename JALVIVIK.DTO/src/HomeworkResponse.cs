/*
 * ResponseBase subclass returning HomeworkModel entries through its Models array.
 */
namespace JALVIVIK.DTO
{
    public class HomeworkResponse : ResponseBase
    {
        /// <summary>
        /// 班主任布置作业及待办清单
        /// </summary>
        public HomeworkModel[] Models { get; set; }
    }
}
