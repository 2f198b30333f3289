/*
 * Stores entries in the shared ASP.NET runtime cache, scoping each one by putting this instance's
 * ID in front of the caller's key. Writes, removals and clearing take a per-instance lock, but
 * reads do not.
 */
using System;
using System.Web;
using System.Web.Caching;

namespace JALVIVIK.Cache
{
    public class WebCacheProvider : CacheProvider
    {
        private readonly object lockObj = new object();

        public WebCacheProvider()
        {
        }

        public override object this[string key]
        {
            get { return HttpRuntime.Cache[this.ID + key]; }
            set
            {
                lock (lockObj)
                {
                    // Cache.Add does not replace an existing item, so the old entry is removed
                    // first to let the setter overwrite.
                    HttpRuntime.Cache.Remove(this.ID + key);
                    // Entries expire ten years after being set, with no sliding expiration and
                    // high priority against eviction.
                    HttpRuntime.Cache.Add(
                        this.ID + key,
                        value,
                        null,
                        DateTime.Now.AddYears(10),
                        System.Web.Caching.Cache.NoSlidingExpiration,
                        CacheItemPriority.High,
                        null);
                }
            }
        }

        public override void Clear()
        {
            lock (lockObj)
            {
                // With a null ID this prefix is empty, so every cache entry matches.
                string prefix = this.ID + string.Empty;
                var caches = HttpRuntime.Cache.GetEnumerator();
                while (caches.MoveNext())
                {
                    string cacheKey = caches.Key.ToString();
                    if (cacheKey.StartsWith(prefix, StringComparison.Ordinal))
                    {
                        HttpRuntime.Cache.Remove(cacheKey);
                    }
                }
            }
        }

        public override bool ContainsKey(string key)
        {
            return (HttpRuntime.Cache[this.ID + key] != null);
        }

        public override void Remove(string key)
        {
            lock (lockObj)
            {
                HttpRuntime.Cache.Remove(this.ID + key);
            }
        }
    }
}
