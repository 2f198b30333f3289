/*
 * Keeps cached objects in a Hashtable owned by each instance, so entries last only as long as the
 * provider and the inherited ID is not used.
 */
using System.Collections;

namespace JALVIVIK.Cache
{
    public class FormCacheProvider : CacheProvider
    {
        private Hashtable pool = new Hashtable();

        public FormCacheProvider()
        {
        }

        public override object this[string key]
        {
            // A missing key reads as null instead of throwing, and the setter overwrites any
            // existing entry.
            get { return this.pool[key]; }
            set { this.pool[key] = value; }
        }

        public override void Clear()
        {
            this.pool.Clear();
        }

        public override bool ContainsKey(string key)
        {
            return this.pool.ContainsKey(key);
        }

        public override void Remove(string key)
        {
            this.pool.Remove(key);
        }

    }

}
