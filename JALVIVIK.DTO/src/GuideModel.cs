namespace JALVIVIK.DTO {
    /// <summary>
    /// 用户指南表实体类
    /// </summary>
    public class GuideModel {
        /// <summary>
        /// 节点
        /// </summary>
        public int Node { get; set; }
        /// <summary>
        /// 父节点
        /// </summary>
        public int ParentNode { get; set; }
        /// <summary>
        /// 指南内容
        /// </summary>
        public string Content { get; set; }
    }
}
