/*
 * Charging-standard business interface that adds saving and reading image files by name or path,
 * plus deletion by an ID string.
 */
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 收费标准表 业务逻辑接口
    /// </summary>
    public interface ICanteenMenuBll : IAbsBll<CanteenMenu_Info>
    {
        string SaveImageFile(string fileName, string fileContext);

        string GetImageFile(string filePath);

        bool DeleteList(string IdList);
    }
}
