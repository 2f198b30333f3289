/*
 * Response carrying an array of GuideModel entries alongside ResponseBase members.
 */
namespace JALVIVIK.DTO
{
    public class GuideInfoResponse : ResponseBase
    {
        /// <summary>
        /// 指引信息
        /// </summary>
        public GuideModel[] Models { get; set; }
    }
}
