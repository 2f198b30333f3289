using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 留言 业务逻辑接口
    /// </summary>
    public interface IHomeworkBll : IAbsBll<Homework_Info>
    {
        /// <summary>
        /// 保存图片文件
        /// </summary>
        string SaveImageFile(string fileName, string fileContext);

        /// <summary>
        /// 得到图片文件
        /// </summary>
        string GetImageFile(string filePath);

        /// <summary>
        /// 根据ID列表删除信息
        /// </summary>
        bool DeleteList(string IdList);
    }
}
