namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 主键：列表项按 ID 识别
    /// </summary>
    public interface IPKey
    {
        string ID { get; set; }
    }
}
