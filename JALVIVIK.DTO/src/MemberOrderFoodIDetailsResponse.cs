/*
 * Returns an array of MemberOrderFoodIDetailsModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class MemberOrderFoodIDetailsResponse : ResponseBase
    {
        public MemberOrderFoodIDetailsModel[] Models { get; set; }
    }
}
