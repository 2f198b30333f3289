/*
 * Returns an array of MemberOrderMealInfoModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class MemberOrderMealInfoResponse : ResponseBase
    {
        public MemberOrderMealInfoModel[] Models { get; set; }
    }
}
