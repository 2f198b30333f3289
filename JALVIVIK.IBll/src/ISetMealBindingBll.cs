using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 设备套餐绑定 业务逻辑接口
    /// </summary>
    public interface ISetMealBindingBll : IAbsBll<SetMealBinding_Info>
    {
        /// <summary>
        /// 批量插入数据
        /// </summary>
        bool InsertList(IList<SetMealBinding_Info> list);
    }
}
