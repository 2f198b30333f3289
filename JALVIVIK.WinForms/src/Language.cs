namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 界面文本多语言
    /// </summary>
    public static class Language
    {
        /// <summary>
        /// 取当前语言的文本；客户端只有中文界面，原文即当前语言的文本
        /// </summary>
        /// <param name="text">中文原文</param>
        /// <returns>当前语言的文本</returns>
        public static string Load(this string text)
        {
            return text;
        }
    }
}
