using System;

namespace JALVIVIK.Cache
{
    /// <summary>
    /// Object cache with type key to store repository model data
    /// </summary>
    public sealed class TypeCacheProvider : CacheProvider<Type, object>
    {
        private CacheProvider _cache = null;

        /// <summary>
        /// TypeCache constructor
        /// </summary>
        /// <param name="id">ID of the cache</param>
        public TypeCacheProvider(string id)
        {
            // The static CacheProvider.Type is read only here, so it must be set before a
            // TypeCacheProvider is constructed. Changing it later does not switch caches that
            // already exist.
            this._cache = CacheProvider.Type == CacheType.Form ? new FormCacheProvider() : (CacheProvider)new WebCacheProvider();
            // The id becomes the key prefix for the web cache. Two instances with the same id
            // share entries.
            this._cache.ID = id;
        }

        /// <summary>
        /// Entries are stored under the type's full name. Two types with the same FullName from
        /// different assemblies therefore share one slot.
        /// </summary>
        public override object this[Type key]
        {
            get { return this._cache[key.FullName]; }
            set { this._cache[key.FullName] = value; }
        }

        public override void Clear()
        {
            this._cache.Clear();
        }

        public override bool ContainsKey(Type key)
        {
            return this._cache.ContainsKey(key.FullName);
        }

        public override void Remove(Type key)
        {
            this._cache.Remove(key.FullName);
        }
    }
}
