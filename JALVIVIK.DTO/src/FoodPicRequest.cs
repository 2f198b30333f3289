namespace JALVIVIK.DTO
{
    /// <summary>
    /// Links one dish to one picture. PicPath holds the value returned by a completed upload, not
    /// raw image data.
    /// </summary>
    public class FoodPicRequest
    {
        /// <summary>
        /// 菜品ID
        /// </summary>
        public string FoodID { get; set; }
        /// <summary>
        /// 图片信息  为上传成功后返回值
        /// </summary>
        public string PicPath { get; set; }
    }
}
