/*
 * Set-meal binding data access contract that adds a single call inserting a whole list of
 * bindings.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 设备套餐绑定 数据访问接口
    /// </summary>
    public interface ISetMealBindingDal : IAbsDal<SetMealBinding_Info>
    {
        bool InsertList(IList<SetMealBinding_Info> list);
    }
}
