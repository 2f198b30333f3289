/*
 * Headmaster message business interface that adds saving and reading image files, plus deletion by
 * an ID string.
 */
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 校长的话 业务逻辑接口
    /// </summary>
    public interface IHeadmasterMessageBll : IAbsBll<HeadmasterMessage_Info>
    {
        string SaveImageFile(string fileName, string fileContext);

        string GetImageFile(string filePath);

        bool DeleteList(string IdList);
    }
}
