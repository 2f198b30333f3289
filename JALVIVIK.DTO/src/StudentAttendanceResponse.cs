/*
 * Returns an array of StudentAttendanceModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class StudentAttendanceResponse : ResponseBase
    {
        public StudentAttendanceModel[] Models { get; set; }
    }
}
