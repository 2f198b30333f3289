namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 表格操作列的样式表达式
    /// </summary>
    public static class StyleExpression
    {
        /// <summary>
        /// 操作列的链接文字：各操作名以“|”分隔，如“删除|编辑”
        /// </summary>
        /// <param name="first">第一个操作名</param>
        /// <param name="second">第二个操作名</param>
        /// <returns>链接文字（赋给 FieldInfo.Style）</returns>
        public static string TextExpression(string first, string second)
        {
            return $"{first}|{second}";
        }
    }
}
