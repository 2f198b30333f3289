namespace JALVIVIK.DTO {
    /// <summary>
    /// 终端参数下载任务队列表实体类
    /// </summary>

    public class DownTerminalParameterslist {
       
        /// <summary>
        /// 终端参数下载任务队列表ID
        /// </summary>
        public string DownlistID { get; set; }
        /// <summary>
        /// 要执行的语句
        /// </summary>
        public string ExecStr { get; set; }
        /// <summary>
        /// 执行状态 0-未执行；1-已执行
        /// </summary>
        public int DownState { get; set; } = 0;
    }
}
