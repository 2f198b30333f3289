/*
 * Gives DataDictionary_Info records the generic AbsDal data access through IDataDictionaryDal.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    public class DataDictionaryDal : AbsDal<DataDictionary_Info>, IDataDictionaryDal
    {
        public DataDictionaryDal()
        {

        }
    }
}
