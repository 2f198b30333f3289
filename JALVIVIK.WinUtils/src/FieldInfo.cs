namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 表格列定义：字段、标题、宽度、格式及列类型
    /// </summary>
    public class FieldInfo
    {
        /// <summary>
        /// 绑定字段（同时作为列名）
        /// </summary>
        public string Field { get; set; }

        /// <summary>
        /// 列标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 合并表头标题（多列共用的上层标题）
        /// </summary>
        public string MergerTitle { get; set; }

        /// <summary>
        /// 完整标题：合并表头标题 + 列标题
        /// </summary>
        public string FullTitle => (MergerTitle ?? "") + Title;

        /// <summary>
        /// 列宽：大于0为固定宽度，0为自动填充
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// 显示格式，如 N2、yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// 是否冻结
        /// </summary>
        public bool Frozen { get; set; }

        /// <summary>
        /// 是否显示
        /// </summary>
        public bool Visible { get; set; } = true;

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool ReadOnly { get; set; } = true;

        /// <summary>
        /// 是否允许排序
        /// </summary>
        public bool Sort { get; set; }

        /// <summary>
        /// 复选框列
        /// </summary>
        public bool IsCheckBoxCol { get; set; }

        /// <summary>
        /// 按钮列
        /// </summary>
        public bool IsButtonCol { get; set; }

        /// <summary>
        /// 图片列
        /// </summary>
        public bool IsImgCol { get; set; }

        #region 操作列（Type = "linkcolumn"）
        /// <summary>
        /// 列类型：linkcolumn 为链接操作列
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 操作列列头文字
        /// </summary>
        public string HeaderText { get; set; }

        /// <summary>
        /// 操作列列名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 操作列的链接文字（ToString() 为显示文字）
        /// </summary>
        public object Style { get; set; }

        /// <summary>
        /// 每个单元格都显示 Style 的文字（未绑定字段时总是如此）；否则显示单元格的值
        /// </summary>
        public bool UseColumnTextForButtonValue { get; set; }

        /// <summary>
        /// 冻结到第几列（-1 不冻结）
        /// </summary>
        public int FrozenColumn { get; set; } = -1;
        #endregion
    }
}
