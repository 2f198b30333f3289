using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 系统配置 数据访问接口
    /// </summary>
    public interface ISystemConfigDal : IAbsDal<SystemConfig_Info>
    {
        /// <summary>
        /// 更新系统配置参数列表
        /// </summary>
        bool UpdateSystemConfigList(List<SystemConfig_Info> listModel);
    }
}
