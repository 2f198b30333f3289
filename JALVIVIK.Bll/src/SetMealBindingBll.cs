/*
 * Set-meal binding business layer that adds a batch insert, passing the whole list to the
 * ISetMealBindingDal channel in one call and returning its success flag.
 */
using System.Collections.Generic;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    public class SetMealBindingBll : AbsBll<SetMealBinding_Info, ISetMealBindingDal>, ISetMealBindingBll
    {
        public SetMealBindingBll(ISetMealBindingDal dal) { Channel = dal; }

        /// <summary>
        /// 批量插入数据
        /// </summary>
        /// <param name="list">实例列表</param>
        /// <returns></returns>
        public bool InsertList(IList<SetMealBinding_Info> list)
        {
            return Channel.InsertList(list);
        }
    }
}
