/*
 * Business-logic class for FoodScore_Info records that gets its data access from AbsBll through
 * the DAL passed to the constructor. It adds one method that decodes base64 image content, writes
 * it to a configured folder and returns the full path it wrote.
 */
using JALVIVIK.Common;
using JALVIVIK.Models;
using System;

using System.IO;
using System.IO.Compression;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 
    /// </summary>
    public class FoodScoreBll : AbsBll<FoodScore_Info, JALVIVIK.IDal.IFoodScoreDal>, IBll.IFoodScoreBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public FoodScoreBll(JALVIVIK.IDal.IFoodScoreDal dal)
        {
            this.Channel = dal;
        }

        /// <summary>
        /// 保存图像文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileContext"></param>
        /// <returns></returns>
        public string SaveImageFile(string fileName, string fileContext)
        {
            try
            {
                // The target folder is read through SysHelper from the FoodScoreImageFile setting,
                // with the literal path given as the second argument; the folder is created if it
                // is missing.
                var FoodScoreImagePath = SysHelper.GetAppSettingsValue("FoodScoreImageFile", "C:\\ImageFile\\FoodScore");
                if (!Directory.Exists(FoodScoreImagePath))
                {
                    Directory.CreateDirectory(FoodScoreImagePath);
                }
                // Path.GetFileName keeps only the last segment of the caller's name, so
                // "a/b/x.jpg" is written as "x.jpg" inside the configured folder.
                fileName = Path.Combine(FoodScoreImagePath, Path.GetFileName(fileName));

                // FromBase64String throws FormatException on invalid content, which reaches the
                // caller; File.Create overwrites an existing file of the same name.
                var mBytes = Convert.FromBase64String(fileContext);
                using (var mFileStream = File.Create(fileName))
                {
                    mFileStream.Write(mBytes, 0, mBytes.Length);
                    mFileStream.Close();
                }

                return fileName;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
