namespace JALVIVIK.DTO
{
    /// <summary>
    /// One member's rating of a dish listing. Satisfaction is 1, 2 or 3 and defaults to 0 when
    /// omitted. The evaluation tag and the three picture fields are optional; each picture holds a
    /// value returned by an upload.
    /// </summary>
    public class FoodScoreRequest
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID { get; set; }
        /// <summary>
        /// 餐品上架ID
        /// </summary>
        public string FoodGroundingID { get; set; }  
        /// <summary>
        /// 满意度   1=>满意  2=>一般  3=>不满意
        /// </summary>
        public int Satisfaction { get; set; }  
        /// <summary>
        /// 菜品评价   非必传,为平台设置的评价标签
        /// </summary>
        public string DishEvaluation { get; set; }  
        /// <summary>
        /// 上传图片1  非必传,为上传成功后返回值
        /// </summary>
        public string UploadPic1 { get; set; }
        /// <summary>
        /// 上传图片2  非必传,为上传成功后返回值
        /// </summary>
        public string UploadPic2 { get; set; }
        /// <summary>
        /// 上传图片3  非必传,为上传成功后返回值
        /// </summary>
        public string UploadPic3 { get; set; }
    }
}
