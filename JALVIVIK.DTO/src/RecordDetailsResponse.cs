/*
 * Returns an array of RecordDetailsModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class RecordDetailsResponse : ResponseBase
    {
        public RecordDetailsModel[] Models { get; set; }
    }
}
