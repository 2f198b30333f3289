namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 下拉列表子项。增加ID的目的是消除直接使用Text与ValueMember不一致的问题。
    /// 也方便维护的时候再也不用总是把ID弄成文本格式了
    /// </summary>
    public class ListItem
    {
        /// <summary>
        /// 列表项的值,建议用文本值
        /// </summary>
        public string ID { get; set; } = string.Empty; 

        /// <summary>
        /// 列表项的名称，即显示在ComboBox，ListBox里面的内容
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 列表项的标签对象，通常存放一个数据实例，以方便绑定或近一步处理
        /// </summary>
        public object Tag { get; set; }


        /// <summary>
        /// 构造列表子项
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="name">项目名称</param>
        public ListItem(string id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        /// <summary>
        /// 显示
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // ComboBox and ListBox show ToString() when no DisplayMember is set, so Name is the
            // visible text. ID stays the stored value even when two items share the same Name.
            return Name;
        }
    }
}
