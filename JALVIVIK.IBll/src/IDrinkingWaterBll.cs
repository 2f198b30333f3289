/*
 * Drinking water business interface that adds saving an image file and deleting by an ID string.
 */
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 饮水机信息 业务逻辑接口
    /// </summary>
    public interface IDrinkingWaterBll : IAbsBll<DrinkingWater_Info>
    {
        string SaveImageFile(string fileName, string fileContext);

        bool DeleteList(string IdList);
    }
}
