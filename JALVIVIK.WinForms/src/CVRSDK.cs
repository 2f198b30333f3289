namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 身份证阅读器参数（串口号、波特率，取自配置 CVRCOMPort、CVRBaudRate）
    /// </summary>
    public static class CVRSDK
    {
        /// <summary>
        /// 串口号（0表示自动搜索）
        /// </summary>
        public static int COMPort { get; set; }

        /// <summary>
        /// 波特率
        /// </summary>
        public static int BaudRate { get; set; } = 9600;
    }
}
