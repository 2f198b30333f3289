using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 终端支持卡片类型 数据访问接口
    /// </summary>
    public interface ITerminalCardTypeDal : IAbsDal<TerminalCardType_Info>
    {
        /// <summary>
        /// 根据终端编号添加终端支持的卡片名称集合
        /// </summary>
        bool InsertList(TerminalCardType_Info model, List<string> list);
    }
}
