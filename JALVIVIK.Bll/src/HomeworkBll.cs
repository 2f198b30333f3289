/*
 * Keeps homework records, the table of members each homework is assigned to
 * (HomeworkUserlist_Info), and homework images on disk. Insert, Update and Delete run the
 * base-class operation first and change HomeworkUserlist_Info only when it succeeded. The SQL for
 * the member list is built as text, with each value passed through SqlEscape or, for
 * comma-separated ID lists, SqlInList. Images travel in and out as Base64 strings and are stored
 * under a folder named in the app settings.
 */
using System;
using System.Linq;
using System.Text;
using JALVIVIK.Models;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Common;
using System.Data.SqlClient;
using System.IO;

namespace JALVIVIK.Bll
{
    public class HomeworkBll : AbsBll<Homework_Info, IHomeworkDal>, IHomeworkBll
    {
        public HomeworkBll(IHomeworkDal dal)
        {
            Channel = dal;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal; for example
        /// it's becomes it''s, and null stays null.
        /// </summary>
        static string SqlEscape(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated ID list into quoted SQL literals for an IN clause; for example
        /// a, 'b''c' becomes 'a','b''c'.
        /// </summary>
        static string SqlInList(string idList)
        {
            // Null or empty input comes back unchanged.
            if (string.IsNullOrEmpty(idList)) return idList;
            return string.Join(",", idList.Split(',').Select(item =>
            {
                string id = item.Trim();
                // An item that is already wrapped in quotes is unwrapped and unescaped first, so
                // it is not quoted twice after SqlEscape runs.
                if (id.Length >= 2 && id[0] == '\'' && id[id.Length - 1] == '\'')
                {
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                }
                return "'" + SqlEscape(id) + "'";
            }));
        }

        /// <summary>
        /// Writes the assignment rows for one homework, and HomeworkUsers chooses how the members
        /// are found.
        /// </summary>
        void SaveUserlist(Homework_Info value)
        {
            StringBuilder sql_user = new StringBuilder();
            if (value.HomeworkUsers == 0)
            {
                // Mode 0 adds one row for each member whose OrgID equals HomeworkUserID and whose
                // MemberState is above 1, in a single insert-select.
                sql_user.AppendFormat("insert into HomeworkUserlist_Info(ID,HomeworkID,MemberID) (select newid(),'{0}', t.ID from Member_Info t where t.MemberState>1 and t.OrgID='{1}' )", SqlEscape(value.ID), SqlEscape(value.HomeworkUserID));
            }
            else if (value.HomeworkUsers == 1)
            {
                // Mode 1 adds one row for each ID in MemberIDArray, and every row gets a new ID
                // from newid().
                if (value.MemberIDArray != null)
                {
                    sql_user.AppendFormat("insert into HomeworkUserlist_Info(ID,HomeworkID,MemberID) values ", value.ID, value.HomeworkUserID);
                    foreach (string item in value.MemberIDArray)
                    {
                        sql_user.AppendFormat("(newid(),'{0}','{1}'),", SqlEscape(value.ID), SqlEscape(item));
                    }
                }
            }
            // Removes the comma left after the last values group before the text is run.
            db.ExecuteSql(sql_user.ToString().TrimEnd(','));
        }

        public override bool Insert(Homework_Info value)
        {
            // The homework row is saved first; assignment rows are written only if that insert
            // succeeded.
            bool flag = base.Insert(value);
            if (flag)
            {
                SaveUserlist(value);
            }
            return flag;
        }

        public override bool Update(Homework_Info value)
        {
            bool flag = base.Update(value);
            if (flag)
            {
                // The old assignment rows are deleted only when the new values can build a
                // replacement list, either an organisation ID in mode 0 or at least one member ID
                // in mode 1.
                if ((value.HomeworkUsers == 0 && !string.IsNullOrEmpty(value.HomeworkUserID))
                    || (value.HomeworkUsers == 1 && (value.MemberIDArray != null && value.MemberIDArray.Length > 0)))
                {
                    db.ExecuteSql(string.Format("delete from HomeworkUserlist_Info where HomeworkID='{0}'", SqlEscape(value.ID)));
                }
                // Runs after the delete, so a replaced list does not keep the old rows beside the
                // new ones.
                SaveUserlist(value);
            }
            return flag;
        }

        public override bool Delete(string value)
        {
            bool flag = base.Delete(value);
            if (flag)
            {
                // Removes the homework's assignment rows once the homework itself is gone.
                db.ExecuteSql(string.Format("delete from HomeworkUserlist_Info where HomeworkID='{0}'", SqlEscape(value)));
            }
            return flag;
        }

        /// <summary>
        /// 保存图片文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="fileContext">文件流byte64</param>
        /// <returns></returns>
        public string SaveImageFile(string fileName, string fileContext)
        {
            try
            {
                string basePath = SysHelper.GetAppSettingsValue("HomeworkImageFile", "C:\\ImageFile\\Homework");
                if (!Directory.Exists(basePath))
                {
                    Directory.CreateDirectory(basePath);
                }
                // Adds a trailing separator so that a sibling folder whose name starts with the
                // base folder's name does not pass the prefix test below.
                string fullBase = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string target = Path.Combine(basePath, fileName);
                // Rejects a fileName that resolves outside the base folder, such as one with ..\
                // segments or a rooted path, which Path.Combine would return unchanged.
                if (!Path.GetFullPath(target).StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
                {
                    throw new ArgumentException("fileName");
                }
                // The full target path is what the caller gets back and later passes to
                // GetImageFile.
                basePath = target;
                // Invalid Base64 throws a FormatException before any file is created, and
                // File.Create overwrites a file that already has the same name.
                byte[] fbytes = Convert.FromBase64String(fileContext);
                using (FileStream fstream = File.Create(basePath))
                {
                    fstream.Write(fbytes, 0, fbytes.Length);
                    fstream.Close();
                }
                return basePath;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 得到图片文件
        /// </summary>
        /// <param name="filePath">文件路径 </param>
        /// <returns></returns>
        public string GetImageFile(string filePath)
        {
            try
            {
                // A missing or empty path gives an empty string, not an error.
                if (string.IsNullOrEmpty(filePath)) return "";
                if (!File.Exists(filePath)) return "";
                using (FileStream fstram = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    // The buffer is sized to the whole file so the content comes back as one
                    // Base64 string.
                    byte[] memPhoto = new byte[fstram.Length];
                    fstram.Read(memPhoto, 0, memPhoto.Length);
                    fstram.Close();
                    fstram.Dispose();
                    return Convert.ToBase64String(memPhoto);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据ID列表删除信息
        /// </summary>
        /// <param name="IdList">ID集合</param>
        /// <returns></returns>
        public bool DeleteList(string IdList)
        {

            // Built once and used by both deletes, so they match the same IDs.
            string idIn = SqlInList(IdList);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Homework_Info");
            strSql.Append(" where ID in (" + idIn + ")  ");
            bool b = db.ExecuteSql(strSql.ToString());
            if (b)
            {
                // Assignment rows are removed only after the homework rows were deleted.
                db.ExecuteSql(string.Format("delete from HomeworkUserlist_Info where HomeworkID in ({0})", idIn));
            }
            return b;
        }



    }
}
