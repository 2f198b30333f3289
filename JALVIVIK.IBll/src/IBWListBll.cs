using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 黑白名单信息 业务逻辑接口
    /// </summary>
    public interface IBWListBll : IAbsBll<BWList_Info>
    {
        /// <summary>
        /// 恢复终端的初始黑白名单,两步操作：修改数据库和不纳入管理
        /// </summary>
        bool IniBWList(string terminalNo, string terminalCode);
    }
}
