/*
 * Drinking-water business class that stores uploaded base64 images as files in a configured folder
 * and deletes records by a comma-separated ID string.
 */
using System;
using System.Linq;
using System.Text;
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using System.IO;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：开水信息表
    /// </summary>
    public class DrinkingWaterBll : AbsBll<DrinkingWater_Info, IDrinkingWaterDal>, IDrinkingWaterBll
    {
        public DrinkingWaterBll(IDrinkingWaterDal dal)
        {
            base.Channel = dal;
        }

        public string SaveImageFile(string fileName, string fileContext)//保存图片文件
        {
            try
            {
                // The folder comes from the DrinkingWaterImageFile app setting, with the literal
                // path as the fallback, and is created if absent.
                string DrinkingWaterImageFile = SysHelper.GetAppSettingsValue("DrinkingWaterImageFile", @"C:\ImageFile\DrinkingWater");
                if (!Directory.Exists(DrinkingWaterImageFile))
                {//如果目录不存在，则创建
                    Directory.CreateDirectory(DrinkingWaterImageFile);
                }
                // Only the last segment of fileName is used. File.Create replaces any file of that
                // name already in the folder.
                DrinkingWaterImageFile = Path.Combine(DrinkingWaterImageFile, Path.GetFileName(fileName)); //路径加文件名
                // Invalid base64 throws FormatException here, before the file is created, and the
                // catch rethrows it.
                byte[] bytes = Convert.FromBase64String(fileContext);
                using (FileStream fs = File.Create(DrinkingWaterImageFile))
                {   //将文件流保存到本地
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                }
                // The full written path is returned to the caller.
                return DrinkingWaterImageFile;
            }
            catch (Exception e)
            { throw e; }
        }

        public bool DeleteList(string IdList)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from DrinkingWater_Info");
            strSql.Append(" where ID in (" + ToSqlInList(IdList) + ")  ");
            return db.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// " a ,'b'" becomes 'a','b': each piece is trimmed, unquoted, escaped and requoted for the
        /// IN list.
        /// </summary>
        private static string ToSqlInList(string idList)
        {
            return string.Join(",", idList.Split(',').Select(id => "'" + EscapeSql(id.Trim().Trim('\'')) + "'"));
        }
    }
}
