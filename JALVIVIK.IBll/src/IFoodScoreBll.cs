using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 食物评分表 业务逻辑接口
    /// </summary>
    public interface IFoodScoreBll : IAbsBll<FoodScore_Info>
    {
        /// <summary>
        /// 保存图像文件
        /// </summary>
        string SaveImageFile(string fileName, string fileContext);
    }
}
