namespace JALVIVIK.DTO {
    /// <summary>
    /// 文件存储请求参数实体类
    /// </summary>
    public class FileStorageRequest {
       
        /// <summary>
        /// 文件名称，需包含文件后缀
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 文件流
        /// </summary>
        public string FileContext { get; set; }
        /// <summary>
        /// 存储路径
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 路径类型，1-菜品图片；2-食堂简介；3-通知公告；4-老师留言
        /// </summary>
        public int PathType { get; set; }
    }
}
