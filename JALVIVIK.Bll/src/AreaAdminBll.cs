/*
 * Manages links between areas and their administrator members. A multi-member insert replaces an
 * area's whole member set with one batched SQL statement, and the member lookup joins an area's
 * members to their organization names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;
using System.Data;

namespace JALVIVIK.Bll
{
    public class AreaAdminBll : AbsBll<AreaAdmin_Info, IAreaAdminDal>, IAreaAdminBll
    {
        public AreaAdminBll(IAreaAdminDal dal)
        {
            base.Channel = dal;
        }

        /// <summary>
        /// When MemberIDArray has entries, every existing row for the AreaID is deleted first and
        /// then one row is written per member, so the array becomes the area's complete list.
        /// Otherwise the single record goes through the base insert.
        /// </summary>
        public override bool Insert(AreaAdmin_Info value)
        {
            if (value.MemberIDArray != null && value.MemberIDArray.Length > 0)
            {
                StringBuilder sb = new StringBuilder();
                // Clearing the area first keeps repeated saves from duplicating member links.
                Delete(new List<Tuple<string, string, object>> { new Tuple<string, string, object>("AreaID", "=", value.AreaID) });
                sb.AppendFormat("insert into AreaAdmin_Info(ID,AreaID,MemberID,AdminType,CreateBy,ModifyBy) values ");
                foreach (string memberID in value.MemberIDArray)
                {
                    // Each member adds a tuple such as (newid(),'A1','M7',2,'u','u'). AdminType is
                    // written as a bare number, and newid() creates each row key in SQL.
                    sb.AppendFormat("(newid(),'{0}','{1}',{2},'{3}','{4}'),", EscapeSql(value.AreaID), EscapeSql(memberID), value.AdminType, EscapeSql(value.CreateBy), EscapeSql(value.ModifyBy));
                }
                // TrimEnd removes the comma after the last tuple. With two members the text ends
                // in ...),(...) with no trailing comma.
                return db.ExecuteSql(sb.ToString().TrimEnd(','));
            }
            else
            {
                return base.Insert(value);
            }
        }

        public DataTable GetMemberList(string areaID)
        {
            StringBuilder sbSql = new StringBuilder();
            // The inner query pairs members with their AreaAdmin_Info row for this area and
            // exposes that row's ID as AreaAdminID. The left join keeps members whose OrgID
            // matches no Org_Info row, with OrgName null.
            sbSql.AppendFormat("select t.*,o.OrgName from (select m.*,a.ID as AreaAdminID from Member_Info m,AreaAdmin_Info a where m.ID = a.MemberID and a.AreaID='{0}') t left join Org_Info o on t.OrgID = o.ID", EscapeSql(areaID));
            return db.GetList(sbSql.ToString());
        }
    }
}
