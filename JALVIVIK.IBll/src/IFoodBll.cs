/*
 * Food business interface that adds saving and reading image files, plus deletion by an ID string.
 */
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 食物信息 业务逻辑接口
    /// </summary>
    public interface IFoodBll : IAbsBll<Food_Info>
    {
        string SaveImageFile(string fileName, string fileContext);

        string GetImageFile(string filePath);

        bool DeleteList(string IdList);
    }
}
