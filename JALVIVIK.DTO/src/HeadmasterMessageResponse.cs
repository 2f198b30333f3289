/*
 * Response wrapping HeadmasterMessageModel entries; Models stays null unless assigned.
 */
namespace JALVIVIK.DTO
{
    public class HeadmasterMessageResponse : ResponseBase
    {
        /// <summary>
        /// 公告消息
        /// </summary>
        public HeadmasterMessageModel[] Models { get; set; }
    }
}
