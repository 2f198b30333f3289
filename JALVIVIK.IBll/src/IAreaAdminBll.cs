/*
 * Area admin business interface that adds a member lookup by area ID, returned as a DataTable.
 */
using System.Data;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 区域管理操作 业务逻辑接口
    /// </summary>
    public interface IAreaAdminBll : IAbsBll<AreaAdmin_Info>
    {
        DataTable GetMemberList(string areaID);
    }
}
