using System;

namespace JALVIVIK.Cache
{
    public enum CacheType
    { 
        Web,
        Form
    }
    /// <summary>
    /// Object cache class base
    /// </summary>
    public abstract class CacheProvider : CacheProvider<string, object>
    {
        /// <summary>
        /// Cache type
        /// </summary>
        public static CacheType Type = CacheType.Web;

        /// <summary>
        /// The prefix prepended to every key in the web cache. It keeps separate instances apart in
        /// the shared HttpRuntime.Cache.
        /// </summary>
        public string ID { get; set; }

        protected CacheProvider() { }
    }

    /// <summary>
    /// Cache base class
    /// </summary>
    public abstract class CacheProvider<TKey, TValue>
    {
        public abstract TValue this[TKey key] { get; set; }
        public abstract void Remove(TKey key);
        public abstract bool ContainsKey(TKey key);
        public abstract void Clear();

        protected CacheProvider() { }
    }
}
