/*
 * Data dictionary business class with a process-wide static cache of enabled entries. Each
 * successful insert, update or delete clears the cache and reloads it straight away.
 * GetDataDictionary serves the cache, optionally narrowed to one merchant.
 */
using System.Collections.Generic;
using System.Linq;
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;
using System.Data;
using JALVIVIK.Common;


namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：数据字典
    /// </summary>
    public class DataDictionaryBll : AbsBll<DataDictionary_Info, IDataDictionaryDal>, IDataDictionaryBll
    {
        /// <summary>
        /// Shared by every instance. When it is null or empty, the next GetDataDictionary call
        /// reloads it from the database.
        /// </summary>
        static IList<DataDictionary_Info> list = null;

        public DataDictionaryBll(IDataDictionaryDal dal)
        {
            base.Channel = dal;
        }

        public override bool Insert(DataDictionary_Info value)
        {
            bool res = base.Insert(value);
            if (res)
            {
                // The cache must be cleared first because GetDataDictionary reloads only when it
                // is null or empty.
                if (list != null)
                    list = null;
                GetDataDictionary("");//刷新列表
            }
            return res;
        }

        public override bool Update(DataDictionary_Info value)
        {
            bool res = base.Update(value);
            if (res)
            {
                if (list != null)
                    list = null;
                GetDataDictionary("");//刷新列表
            }
            return res;
        }

        public override bool Delete(string value)
        {
            bool res = base.Delete(value);
            if (res)
            {
                if (list != null)
                    list = null;
                GetDataDictionary("");//刷新列表
            }
            return res;
        }

        public override DataTable GetDataTable(string strWhere, string queryField = "")
        {
            return base.GetDataTable(strWhere, queryField);
        }

        public IList<DataDictionary_Info> GetDataDictionary(string merchantID)
        {
            // Copying the field to a local keeps this call working on one list even if another
            // call resets the field meanwhile.
            IList<DataDictionary_Info> current = list;
            if (current == null || current.Count == 0)
            {
                // Only rows with IsEnabled=1 are cached. An empty result is stored as well, but
                // the next call treats it as missing and queries again.
                current = ModelConverter.ToList<DataDictionary_Info>(GetDataTable("t.IsEnabled=1"));
                list = current;
            }
            if (!string.IsNullOrEmpty(merchantID))
            {
                // Filtering builds a new list. With no merchantID, the cached list itself is
                // returned and shared among callers.
                return current.Where(a => a.MerchantID == merchantID).ToList();
            }
            else
                return current;
        }
    }
}
