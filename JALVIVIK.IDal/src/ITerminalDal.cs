/*
 * Terminal data access contract that adds a batch insert for a list of terminal records.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 终端 数据访问接口
    /// </summary>
    public interface ITerminalDal : IAbsDal<Terminal_Info>
    {
        bool InsertList(List<Terminal_Info> modelList);
    }
}
