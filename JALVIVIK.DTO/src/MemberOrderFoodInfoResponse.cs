/*
 * Returns an array of MemberOrderFoodInfoModel rows with the shared status fields.
 */
namespace JALVIVIK.DTO
{
    public class MemberOrderFoodInfoResponse : ResponseBase
    {
        public MemberOrderFoodInfoModel[] Models { get; set; }
    }
}
