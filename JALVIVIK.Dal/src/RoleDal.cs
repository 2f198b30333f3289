/*
 * Reads and writes role data for the permission screens. It counts Admin_Info rows that reference
 * a role, returns a role's enabled menus, returns every enabled menu marked with the role's
 * grants, and replaces a role's menu grants. Placeholders take their prefix from
 * Factory.Broker.ParameterChar, and values are passed as broker-created parameters. The replace
 * method collects its delete and its inserts into one list and runs them with
 * ExecuteNonQueryByTrans.
 */
using JALVIVIK.DBUtility;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.Text;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 角色维护-数据访问层
    /// </summary>
    public class RoleDal : AbsDal<Role_Info>, IRoleDal
    {
        /// <summary>
        /// 判断角色是否被使用
        /// </summary>
        /// <returns></returns>
        public bool CheckRoleIsUseState(string roleId)
        {
            var strSql = new StringBuilder();
            strSql.Append("select count(ID) from Admin_Info ");
            // The role is matched by parameter, and the broker's Exists decides from this count,
            // so any admin row that holds the role marks it as in use.
            strSql.AppendFormat(" where RoleID={0}RoleID ", Factory.Broker.ParameterChar);
            var cmdParams = new[]
                {
                   Factory.Broker.CreateDbParameter("RoleID",roleId)
                }
                ;
            return Factory.Broker.Exists(strSql.ToString(), cmdParams);
        }

        /// <summary>
        /// 获取角色菜单，显示已启用就好
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetRoleMenuList(string roleId)
        {
            var strSql = new StringBuilder();
            strSql.Append(" select c.* ");
            strSql.Append(" from ");

            // The inner joins keep only enabled menus that have a MenuPermissions_Info row for the
            // role, so a role with no grants yields no rows.
            strSql.Append(" Role_Info a,MenuPermissions_Info b,Menu_Info c ");
            strSql.AppendFormat(" where a.ID=b.RoleID and b.MenuID=c.ID  and  c.IsEnabled=1 and a.ID={0}ID order by c.Node asc", Factory.Broker.ParameterChar);
            var cmdParams = new[]
                {
                   Factory.Broker.CreateDbParameter("ID",roleId)
                }
                ;
            var list = Factory.Broker.ExecuteDataTable(strSql.ToString(), cmdParams);
            // Naming the DataTable matters once it is placed in a DataSet or serialized, because
            // the name identifies it there.
            list.TableName = "ROLE_MENU";
            return list;
        }

        /// <summary>
        /// 菜单权限列表
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetRoleMenuAuthorityList(string roleId)
        {
            var strSql = new StringBuilder();
            strSql.Append(" select x.ID,x.Node,x.ParentNode,x.MenuName,x.FormName,x.ButtonName,x.Sort, ");
            strSql.Append(" y.MenuID ");
            // Every enabled menu is returned. The left join with the role's granted MenuIDs fills
            // y.MenuID for granted menus and leaves it null for the rest, so a caller can mark
            // each menu as granted or not.
            strSql.Append(" from Menu_Info x left join ( ");
            strSql.Append(" select b.MenuID from Role_Info a,MenuPermissions_Info b");
            strSql.AppendFormat(" where a.ID=b.RoleID and a.ID={0}ID) y on x.ID=y.MenuID where x.IsEnabled=1 order by x.Node asc, x.ParentNode asc", Factory.Broker.ParameterChar);
            var cmdParams = new[]
                {
                   Factory.Broker.CreateDbParameter("ID",roleId)
                }
                ;
            var list = Factory.Broker.ExecuteDataTable(strSql.ToString(), cmdParams);
            list.TableName = "ROLE_MENU_Authority";
            return list;
        }


        /// <summary>
        /// 将菜单权限插入数据库
        /// </summary>
        /// <returns></returns>
        public bool InsertMenupermissionsList(MenuPermissions_Info model, List<string> listMenuId)
        {
            // This count decides whether a delete is needed, and the delete below reuses its
            // RoleID parameter array.
            var strSql = string.Format(" select count(ID) from MenuPermissions_Info where RoleID={0}RoleID", Factory.Broker.ParameterChar);
            var cmdParams = new[]
                {
                    Factory.Broker.CreateDbParameter("RoleID",model.RoleID),
                }
                ;
            var sqlList = new List<IDbCommandInfo>();

            // Existing grants are deleted in the same transaction as the inserts, so the saved set
            // becomes exactly the given menu IDs. With a null or empty list, the role ends up with
            // no grants.
            if (Factory.Broker.Exists(strSql, cmdParams))
            {
                strSql = string.Format("delete from MenuPermissions_Info where RoleID={0}RoleID", Factory.Broker.ParameterChar);
                IDbCommandInfo cmdDel = new DbCommandInfo() { CommandTextString = strSql, Parameters = cmdParams };
                sqlList.Add(cmdDel);
            }


            if (listMenuId != null && listMenuId.Count > 0)
            {
                var strInsert = new StringBuilder();
                strInsert.Append("insert into MenuPermissions_Info(");
                strInsert.Append("ID,RoleID,MenuID,IsEnabled,CreateBy,CreateDate,ModifyBy,ModifyDate,Remarks");
                strInsert.Append(" )");
                strInsert.Append(" values (");
                strInsert.AppendFormat("{0}ID,{0}RoleID,{0}MenuID,{0}IsEnabled,{0}CreateBy,{0}CreateDate,{0}ModifyBy,{0}ModifyDate,{0}Remarks", Factory.Broker.ParameterChar);
                strInsert.Append(" )");

                foreach (var menuId in listMenuId)
                {
                    // Empty IDs are skipped. Duplicate IDs are not, so each copy gets its own row.
                    if (string.IsNullOrEmpty(menuId))
                        continue;

                    // Each row gets a fresh 32-character key, which is a Guid's text with the
                    // hyphens removed. Every column except ID and MenuID is copied from the shared
                    // model.
                    var cmdInsertParams = new[]
                      {
                    Factory.Broker.CreateDbParameter("ID",Guid.NewGuid().ToString().Replace("-","")),
                    Factory.Broker.CreateDbParameter("RoleID",model.RoleID),
                    Factory.Broker.CreateDbParameter("MenuID",menuId),
                    Factory.Broker.CreateDbParameter("IsEnabled",model.IsEnabled),
                    Factory.Broker.CreateDbParameter("CreateBy",model.CreateBy),
                    Factory.Broker.CreateDbParameter("CreateDate",model.CreateDate),
                    Factory.Broker.CreateDbParameter("ModifyBy",model.ModifyBy),
                    Factory.Broker.CreateDbParameter("ModifyDate",model.ModifyDate),
                     Factory.Broker.CreateDbParameter("Remarks",model.Remarks),
                }
                    ;

                    IDbCommandInfo cmdInsert = new DbCommandInfo() { CommandTextString = strInsert.ToString(), Parameters = cmdInsertParams };
                    sqlList.Add(cmdInsert);
                }
            }
            // The method returns true when the transaction's affected-row count is positive.
            return Factory.Broker.ExecuteNonQueryByTrans(sqlList) > 0 ? true : false;
        }
    }
}
