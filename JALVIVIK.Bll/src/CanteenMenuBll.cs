/*
 * Canteen menu business class. It keeps CanteenMenuUserlist_Info, the members allowed to use a
 * menu, in step with the menu rows, and it stores menu images as files. Insert and Update rebuild
 * the allowed-member rows from CanteenMenuUsers after a successful menu write, while Update and
 * both delete paths first remove rows keyed by the menu's CanteenMenuID. Images arrive and leave
 * as base64 text, and SaveImageFile returns the full path it wrote.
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
    public class CanteenMenuBll : AbsBll<CanteenMenu_Info, ICanteenMenuDal>, ICanteenMenuBll
    {
        public CanteenMenuBll(ICanteenMenuDal dal)
        {
            base.Channel = dal;
        }

        /// <summary>
        /// 保存菜单授权人
        /// </summary>
        private void SaveUserlist(CanteenMenu_Info value)
        {
            // Scope 0 takes all members with MemberState above 1. Scope 1 takes those in org
            // CanteenMenuUserID and every org below it, and scope 2 takes only that org. Any other
            // value builds no SQL, and ExecuteSql still receives the empty string.
            StringBuilder sb = new StringBuilder();
            if (value.CanteenMenuUsers == 0)//所有
            {
                sb.AppendFormat("insert into CanteenMenuUserlist_Info(ID,CanteenMenuID,MemberID) (select newid(),'{0}', t.ID from Member_Info t where t.MemberState>1 )", EscapeSql(value.ID));
            }
            else if (value.CanteenMenuUsers == 1)//指定单位及下级单元
            {
                // Recursive CTE. The anchor selects the chosen org, and each step adds orgs whose
                // ParentNode equals the Node of an org already listed, so ListTree ends up holding
                // the whole subtree.
                string tree = string.Format("WITH ListTree(ID,Node,ParentNode) AS (SELECT ID,Node,ParentNode from Org_Info where ID = '{0}' UNION ALL SELECT A.ID, A.Node, A.ParentNode from ListTree JOIN Org_Info A on ListTree.Node = A.ParentNode) ", EscapeSql(value.CanteenMenuUserID));
                // MySql：递归须写 WITH RECURSIVE，且不能写在 insert 之前，故放入子查询
                bool mySql = JALVIVIK.DBUtility.DbCommon.Factory.Broker.DatabaseType == JALVIVIK.IDBUtility.DatabaseType.MySql;
                // Format slots: {0} is the menu ID and {1} is the CTE placed before the insert for
                // other databases. {2} is the CTE placed inside the IN subquery and rewritten to
                // WITH RECURSIVE for MySQL. Exactly one of {1} and {2} is non-empty.
                sb.AppendFormat("{1}insert into CanteenMenuUserlist_Info(ID,CanteenMenuID,MemberID) (select newid(),'{0}', t.ID from Member_Info t where t.MemberState>1 and t.OrgID in ({2}SELECT distinct ID FROM ListTree))", EscapeSql(value.ID), mySql ? "" : tree, mySql ? tree.Replace("WITH", "WITH RECURSIVE") : "");
            }
            else if (value.CanteenMenuUsers == 2)//指定单元
            {
                sb.AppendFormat("insert into CanteenMenuUserlist_Info(ID,CanteenMenuID,MemberID) (select newid(),'{0}', t.ID from Member_Info t where t.MemberState>1 and t.OrgID='{1}' )", EscapeSql(value.ID), EscapeSql(value.CanteenMenuUserID));
            }
            // The result is not returned, so callers report only whether the menu row itself was
            // written.
            db.ExecuteSql(sb.ToString());
        }

        public override bool Insert(CanteenMenu_Info value)
        {
            // The member list is built only after the menu row is written, and value.ID is used as
            // its CanteenMenuID.
            bool success = base.Insert(value);
            if (success)
            {
                SaveUserlist(value);
            }
            return success;
        }

        public override bool Update(CanteenMenu_Info value)
        {
            bool success = base.Update(value);
            if (success)
            {
                // Old grants are removed before the rebuild; without this step, every update would
                // add another copy of each member row.
                db.ExecuteSql(string.Format("delete from CanteenMenuUserlist_Info where CanteenMenuID='{0}'", EscapeSql(value.ID)));
                SaveUserlist(value);
            }
            return success;
        }

        public override bool Delete(string value)
        {
            bool success = base.Delete(value);
            if (success)
            {
                // Member-list rows are removed only once the menu row itself has been deleted.
                db.ExecuteSql(string.Format("delete from CanteenMenuUserlist_Info where CanteenMenuID='{0}'", EscapeSql(value)));
            }
            return success;
        }

        public string SaveImageFile(string fileName, string fileContext)//保存图片文件
        {
            try
            {
                // The folder comes from the CanteenMenuImageFile app setting, with the literal
                // path as the fallback.
                string CanteenMenuImageFile = SysHelper.GetAppSettingsValue("CanteenMenuImageFile", @"C:\ImageFile\CanteenMenu");
                if (!Directory.Exists(CanteenMenuImageFile))
                {//如果目录不存在，则创建
                    Directory.CreateDirectory(CanteenMenuImageFile);
                }
                // GetFileName keeps only the last segment of fileName, so any directory part is
                // dropped. File.Create overwrites an existing file of that name.
                CanteenMenuImageFile = Path.Combine(CanteenMenuImageFile, Path.GetFileName(fileName)); //路径加文件名
                // Text that is not valid base64 throws FormatException here, before any file is
                // created.
                byte[] bytes = Convert.FromBase64String(fileContext);
                using (FileStream fs = System.IO.File.Create(CanteenMenuImageFile))
                {   //将文件流保存到本地
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                }
                return CanteenMenuImageFile;
            }
            catch (Exception e)
            { throw e; }
        }

        public string GetImageFile(string filePath)//获取图片文件--base64编码
        {
            try
            {
                // A missing path or a missing file returns an empty string instead of throwing.
                if (string.IsNullOrEmpty(filePath))
                    return "";

                if (!File.Exists(filePath))
                    return "";

                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    // The buffer is sized to the whole file before encoding; for example, a 3-byte
                    // file becomes 4 base64 characters.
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
            strSql.Append("delete from CanteenMenu_Info");
            // The same quoted list feeds both deletes, so the member-list rows removed match the
            // menus removed.
            string inList = ToSqlInList(IdList);
            strSql.Append(" where ID in (" + inList + ")  ");
            bool success = db.ExecuteSql(strSql.ToString());
            if (success)
            {
                // Child rows are removed only if the menu delete succeeded.
                db.ExecuteSql(string.Format("delete from CanteenMenuUserlist_Info where CanteenMenuID in ({0})", inList));
            }
            return success;
        }

        private static string ToSqlInList(string idList)
        {
            return string.Join(",", idList.Split(',').Select(id => "'" + EscapeSql(id.Trim().Trim('\'')) + "'"));
        }
    }
}
