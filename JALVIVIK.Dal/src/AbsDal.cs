/*
 * Generic base that joins DbAbs<T> to IAbsDal<T> for the per-entity data access classes.
 */
using JALVIVIK.DBUtility;
using JALVIVIK.IDal;

namespace JALVIVIK.Dal
{
    public abstract class AbsDal<T> : DbAbs<T>, IAbsDal<T> where T : class, new()
    {
        protected AbsDal()
        {

        }
    }
}
