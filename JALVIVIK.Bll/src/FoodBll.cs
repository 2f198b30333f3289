/*
 * Dish business class. It saves and reads dish images as base64 text backed by files in a
 * configured folder and deletes dishes by a comma-separated ID string. SaveImageFile returns the
 * path that GetImageFile later takes.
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
    /// 功能描述：菜肴
    /// </summary>
    public class FoodBll : AbsBll<Food_Info, IFoodDal>, IFoodBll
    {
        public FoodBll(IFoodDal dal)
        {
            base.Channel = dal;
        }

        public string SaveImageFile(string fileName, string fileContext)//保存图片文件
        {
            try
            {
                // The folder comes from the FoodImageFile app setting, with the literal path as
                // the fallback, and is created if absent.
                string FoodImageFile = SysHelper.GetAppSettingsValue("FoodImageFile", @"C:\ImageFile\Food");
                if (!Directory.Exists(FoodImageFile))
                {//如果目录不存在，则创建
                    Directory.CreateDirectory(FoodImageFile);
                }
                // Only the last segment of fileName is kept, so images with the same name
                // overwrite each other in the folder.
                FoodImageFile = Path.Combine(FoodImageFile, Path.GetFileName(fileName)); //路径加文件名
                // Text that is not base64 throws FormatException before the file is created; the
                // catch passes it on.
                byte[] bytes = Convert.FromBase64String(fileContext);
                using (FileStream fs = File.Create(FoodImageFile))
                {   //将文件流保存到本地
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                }
                return FoodImageFile;
            }
            catch (Exception e)
            { throw e; }
        }

        public string GetImageFile(string filePath)//获取图片文件--base64编码
        {
            try
            {
                // A null, empty or nonexistent path yields an empty string instead of an
                // exception.
                if (string.IsNullOrEmpty(filePath))
                    return "";

                if (!File.Exists(filePath))
                    return "";

                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    // The whole file is read into one buffer and encoded; for example, 6 bytes
                    // become 8 base64 characters.
                    byte[] bytes = new byte[fs.Length];
                    fs.Read(bytes, 0, bytes.Length);
                    fs.Close();
                    fs.Dispose();
                    return Convert.ToBase64String(bytes);
                }
            }
            catch (Exception e)
            { throw e; }
        }

        public bool DeleteList(string IdList)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Food_Info");
            strSql.Append(" where ID in (" + ToSqlInList(IdList) + ")  ");
            return db.ExecuteSql(strSql.ToString());
        }

        private static string ToSqlInList(string idList)
        {
            // " a ,'b'" becomes 'a','b': each piece is trimmed, unquoted, escaped and requoted.
            return string.Join(",", idList.Split(',').Select(id => "'" + EscapeSql(id.Trim().Trim('\'')) + "'"));
        }
    }
}
