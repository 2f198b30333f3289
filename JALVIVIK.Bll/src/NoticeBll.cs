/*
 * Keeps notice records and their recipient list in NoticeUserlist_Info in step. Insert, update,
 * single delete and bulk delete each run the notice statement first, and touch recipient rows only
 * when it reports success. Recipients are derived in SQL from Member_Info according to the
 * notice's NoticeUsers mode, so an update clears the old rows before rebuilding them. Notice
 * images are stored as files decoded from base64 and read back as base64.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using JALVIVIK.Common;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    public class NoticeBll : AbsBll<Notice_Info, INoticeDal>, INoticeBll
    {
        public NoticeBll(INoticeDal dal) { Channel = dal; }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, which string.Format writes as nothing.
        /// </summary>
        private static string SqlEscape(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        private static string SqlInList(string idList)
        {
            // Turns a comma list into quoted literals for an IN clause: each item is trimmed of
            // spaces and of any quotes already around it, then escaped, so " a,'b' " gives
            // 'a','b'; null is treated as an empty list.
            return string.Join(",", (idList ?? "").Split(',').Select(id => "'" + SqlEscape(id.Trim().Trim('\'')) + "'"));
        }

        private void SaveUserlist(Notice_Info value)
        {
            StringBuilder sqlSb = new StringBuilder();
            // Mode 0 targets every member with MemberState above 1, mode 1 the members in the org
            // subtree rooted at NoticeUserID, and mode 2 only that org's own members; any other
            // mode leaves the builder empty and that empty text is still executed.
            if (value.NoticeUsers == 0)
            {
                sqlSb.AppendFormat(@"insert into NoticeUserlist_Info(ID,NoticeID,MemberID) (select newid(),'{0}', t.ID from Member_Info t where t.MemberState>1 )", SqlEscape(value.ID));
            }
            else if (value.NoticeUsers == 1)
            {
                // Recursive CTE that starts from the chosen org and repeatedly adds each org whose
                // ParentNode equals the Node of one already collected.
                string tree = string.Format(@"WITH ListTree(ID,Node,ParentNode) AS (SELECT ID,Node,ParentNode from Org_Info where ID = '{0}' UNION ALL SELECT A.ID, A.Node, A.ParentNode from ListTree JOIN Org_Info A on ListTree.Node = A.ParentNode) ", SqlEscape(value.NoticeUserID));
                // MySql：递归须写 WITH RECURSIVE，且不能写在 insert 之前，故放入子查询
                bool mySql = JALVIVIK.DBUtility.DbCommon.Factory.Broker.DatabaseType == JALVIVIK.IDBUtility.DatabaseType.MySql;
                // Placeholder 1 puts the CTE before the insert and placeholder 2 puts it inside
                // the IN subquery; the database type decides which one is filled and which stays
                // empty.
                sqlSb.AppendFormat(@"{1}insert into NoticeUserlist_Info(ID,NoticeID,MemberID) (select newid(),'{0}', t.ID from Member_Info t where t.MemberState>1 and t.OrgID in ({2}SELECT distinct ID FROM ListTree))", SqlEscape(value.ID), mySql ? "" : tree, mySql ? tree.Replace("WITH", "WITH RECURSIVE") : "");
            }
            else if (value.NoticeUsers == 2)
            {
                sqlSb.AppendFormat(@"insert into NoticeUserlist_Info(ID,NoticeID,MemberID) (select newid(),'{0}', t.ID from Member_Info t where t.MemberState>1 and t.OrgID='{1}' )", SqlEscape(value.ID), SqlEscape(value.NoticeUserID));
            }
            db.ExecuteSql(sqlSb.ToString());
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="value">插入的值</param>
        /// <returns>true：成功；false，失败</returns>
        public override bool Insert(Notice_Info value)
        {
            // The notice row is written first and recipient rows are added only on success; the
            // returned flag reflects this insert alone, since the recipient statement's result is
            // discarded.
            var result = base.Insert(value);
            if (result)
            {
                SaveUserlist(value);
            }
            return result;
        }

        /// <summary>
        /// 更新值
        /// </summary>
        /// <param name="value">要更新的值</param>
        /// <returns>true：成功；false，失败</returns>
        public override bool Update(Notice_Info value)
        {
            var ret = base.Update(value);
            if (ret)
            {
                // Old recipient rows are removed before the rebuild, so a changed mode or target
                // org leaves no stale or duplicated recipients.
                db.ExecuteSql(string.Format("delete from NoticeUserlist_Info where NoticeID='{0}'", SqlEscape(value.ID)));
                SaveUserlist(value);
            }
            return ret;
        }

        /// <summary>
        /// 根据Id删除记录
        /// </summary>
        /// <param name="value">Id</param>
        /// <returns>true：成功；false，失败</returns>
        public override bool Delete(string value)
        {
            var ret = base.Delete(value);
            if (ret)
            {
                db.ExecuteSql(string.Format("delete from NoticeUserlist_Info where NoticeID='{0}'", SqlEscape(value)));
            }
            return ret;
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <param name="fileContext">文件base64</param>
        /// <returns></returns>
        public string SaveImageFile(string fileName, string fileContext)
        {
            try
            {
                string newFilePath = SysHelper.GetAppSettingsValue("NoticeImageFile", @"C:\ImageFile\Notice");
                if (!Directory.Exists(newFilePath))
                {
                    Directory.CreateDirectory(newFilePath);
                }
                // GetFileName drops any directory part, so dir\pic.png is saved as pic.png in the
                // configured folder, and File.Create replaces an existing file of that name.
                newFilePath = Path.Combine(newFilePath, Path.GetFileName(fileName));

                byte[] imageBytes = Convert.FromBase64String(fileContext);
                using (FileStream fs = System.IO.File.Create(newFilePath))
                {
                    fs.Write(imageBytes, 0, imageBytes.Length);
                    fs.Close();
                }
                return newFilePath;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取文件字符串
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns>文件字符串</returns>
        public string GetImageFile(string filePath)
        {
            try
            {
                if (string.IsNullOrEmpty(filePath)) return "";
                if (!File.Exists(filePath)) return "";
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    //创建文件长度缓冲区
                    byte[] bytes = new byte[fs.Length];
                    //读取文件
                    fs.Read(bytes, 0, bytes.Length);
                    fs.Close();
                    fs.Dispose();
                    return Convert.ToBase64String(bytes);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IdList)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Notice_Info");
            // The same quoted list feeds both deletes, so recipient rows are removed for exactly
            // the notices that were deleted.
            string idIn = SqlInList(IdList);
            strSql.Append(" where ID in (" + idIn + ")  ");
            var ret = db.ExecuteSql(strSql.ToString());
            if (ret)
            {
                db.ExecuteSql(string.Format("delete from NoticeUserlist_Info where NoticeID in ({0})", idIn));
            }
            return ret;
        }
    }
}
