using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 通知表 业务逻辑接口
    /// </summary>
    public interface INoticeBll : IAbsBll<Notice_Info>
    {
        /// <summary>
        /// 保存文件
        /// </summary>
        string SaveImageFile(string fileName, string fileContext);

        /// <summary>
        /// 获取文件字符串
        /// </summary>
        string GetImageFile(string filePath);

        /// <summary>
        /// 批量删除数据
        /// </summary>
        bool DeleteList(string IdList);
    }
}
