/*
 * Returns an array of NoticeModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class NoticeResponse : ResponseBase
    {
        public NoticeModel[] Models { get; set; }
    }
}
