/*
 * Business-logic class for headmaster messages that keeps the recipient table
 * HeadmasterMessageUserlist_Info in step with the message rows. Insert writes the message through
 * AbsBll and then its recipient rows, and Update may clear the old recipients before writing the
 * new ones. Delete and DeleteList remove the message rows first and remove recipients only when
 * that succeeded. Recipient SQL is built as text, with single quotes doubled by SqlEscape. Two
 * further methods store base64 image content as a file under a configured folder and read a file
 * back as base64.
 */
using JALVIVIK.Common;
using System;
using System.Linq;
using System.Text;
using JALVIVIK.Models;
using System.IO;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 校长信箱
    /// </summary>
    public class HeadmasterMessageBll : AbsBll<HeadmasterMessage_Info, JALVIVIK.IDal.IHeadmasterMessageDal>, IBll.IHeadmasterMessageBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public HeadmasterMessageBll(JALVIVIK.IDal.IHeadmasterMessageDal dal)
        {
            this.Channel = dal;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal; for example,
        /// O'Neil becomes O''Neil. Null passes through, and string formatting renders it as empty.
        /// </summary>
        private static string SqlEscape(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// Splits on commas, trims each piece, strips its outer quotes and escapes it, so "a, 'b'"
        /// becomes "'a','b'".
        /// </summary>
        private static string ToSqlInList(string idList)
        {
            return string.Join(",", (idList ?? string.Empty).Split(',')
                .Select(id => "'" + SqlEscape(id.Trim().Trim('\'')) + "'"));
        }

        private void SaveUserlist(HeadmasterMessage_Info value)
        {
            var strSql = new StringBuilder();
            //全部用户
            if (value.MessageUsers == 0)
            {
                // When MessageUsers is 0, every Member_Info row with MemberState above 1 and OrgID
                // equal to MessageUserID gets a recipient row, all in one INSERT ... SELECT with a
                // new GUID per row.
                strSql.AppendFormat("insert into HeadmasterMessageUserlist_Info(ID,HeadmasterMessageID,MemberID) (select newid(),'{0}', t.ID from Member_Info t where t.MemberState>1 and t.OrgID='{1}' )", SqlEscape(value.ID), SqlEscape(value.MessageUserID));
            }
            //选择用户
            else if (value.MessageUsers == 1 && value.MemberIDArray != null)
            {
                strSql.AppendFormat("insert into HeadmasterMessageUserlist_Info(ID,HeadmasterMessageID,MemberID) values ", value.ID, value.MessageUserID);
                foreach (var temp in value.MemberIDArray)
                {
                    // Each selected member adds one "(newid(),'message','member')," tuple to a
                    // single multi-row VALUES insert.
                    strSql.AppendFormat("(newid(),'{0}','{1}'),", SqlEscape(value.ID), SqlEscape(temp));
                }
            }
            // TrimEnd drops the comma left by the last tuple, so two member IDs end as "values
            // (...),(...)"; the all-users statement has no trailing comma to drop.
            db.ExecuteSql(strSql.ToString().TrimEnd(','));
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool Insert(HeadmasterMessage_Info value)
        {
            // Recipients are saved only after the message row is stored, and the returned flag
            // reflects that message insert alone, not the recipient statement.
            var flag = base.Insert(value);
            if (flag)
            {
                SaveUserlist(value);
            }
            return flag;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool Update(HeadmasterMessage_Info value)
        {
            var flag = base.Update(value);
            if (flag)
            {
                // Old recipients are deleted only when a new set is described: all-users mode with
                // a non-empty MessageUserID, or selected-users mode with at least one member ID.
                if ((value.MessageUsers == 0 && !string.IsNullOrEmpty(value.MessageUserID)) || (value.MessageUsers == 1 && value.MemberIDArray?.Length > 0))
                {
                    db.ExecuteSql(string.Format("delete from HeadmasterMessageUserlist_Info where HeadmasterMessageID='{0}'", SqlEscape(value.ID)));
                }

                SaveUserlist(value);
            }
            return flag;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool Delete(string value)
        {
            bool flag = base.Delete(value);
            if (flag)
            {
                // Recipient rows are removed only after the message itself was deleted; value is
                // the message ID, matched against HeadmasterMessageID.
                db.ExecuteSql(string.Format("delete from HeadmasterMessageUserlist_Info where HeadmasterMessageID='{0}'", SqlEscape(value)));
            }

            return flag;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileContext"></param>
        /// <returns></returns>
        public string SaveImageFile(string fileName, string fileContext)
        {
            try
            {
                var filePath = SysHelper.GetAppSettingsValue("HeadmasterMessageImageFile", "C:\\ImageFile\\HeadmasterMessage");
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
                // Only the file-name part of fileName is kept and joined to the configured folder,
                // and File.Create overwrites any existing file with that name.
                fileName = Path.Combine(filePath, Path.GetFileName(fileName));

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

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public string GetImageFile(string filePath)
        {
            try
            {
                // A null or empty path, or a path that does not exist, returns an empty string
                // instead of throwing.
                if (string.IsNullOrEmpty(filePath))
                    return "";

                if (!File.Exists(filePath))
                {
                    return "";
                }

                using (var mFileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    var bytes = new byte[mFileStream.Length];
                    // The file is read into one buffer sized from the stream length and returned
                    // base64-encoded; for example, a 3-byte file gives a 4-character string.
                    mFileStream.Read(bytes, 0, bytes.Length);
                    mFileStream.Close();
                    mFileStream.Dispose();
                    return System.Convert.ToBase64String(bytes);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="IdList"></param>
        /// <returns></returns>
        public bool DeleteList(string IdList)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from HeadmasterMessage_Info");
            // The quoted list is built once and reused, so the recipient delete below targets
            // exactly the IDs used by the message delete.
            var idInList = ToSqlInList(IdList);
            strSql.Append(" where ID in (" + idInList + ")  ");
            bool flag = db.ExecuteSql(strSql.ToString());

            if (flag)
            {
                // This runs only if the message delete reported success, and its own result does
                // not change the returned flag.
                db.ExecuteSql(string.Format("delete from HeadmasterMessageUserlist_Info where HeadmasterMessageID in ({0})", idInList));
            }

            return flag;
        }

    }
}
