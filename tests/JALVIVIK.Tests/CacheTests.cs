using System;
using JALVIVIK.Cache;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.Cache: the form (per instance), web (HttpRuntime.Cache, keys prefixed by ID) and type-keyed providers.
    /// </summary>
    public class CacheTests
    {
        [Fact]
        public void ProvidersStoreReadAndRemove()
        {
            foreach (CacheProvider cache in new CacheProvider[] { new FormCacheProvider(), new WebCacheProvider { ID = "t1." } })
            {
                cache["k"] = "v1";
                cache["k"] = "v2";
                Assert.Equal("v2", cache["k"]);
                Assert.True(cache.ContainsKey("k"));
                cache.Remove("k");
                Assert.False(cache.ContainsKey("k"));
                Assert.Null(cache["k"]);
            }

            // Web entries are shared by ID, form entries stay with their instance.
            new WebCacheProvider { ID = "t2." }["k"] = "shared";
            Assert.Equal("shared", new WebCacheProvider { ID = "t2." }["k"]);
            Assert.Null(new WebCacheProvider { ID = "t3." }["k"]);
            var form = new FormCacheProvider();
            form["k"] = "mine";
            Assert.Null(new FormCacheProvider()["k"]);

            // The type cache takes its store from CacheProvider.Type when made.
            CacheProvider.Type = CacheType.Form;
            var types = new TypeCacheProvider("types.");
            CacheProvider.Type = CacheType.Web;
            types[typeof(CacheProvider)] = typeof(FormCacheProvider);
            Assert.Equal(typeof(FormCacheProvider), types[typeof(CacheProvider)]);
            Assert.False(new TypeCacheProvider("types.").ContainsKey(typeof(CacheProvider)));
            var webTypes = new TypeCacheProvider("types.");
            webTypes[typeof(CacheProvider)] = typeof(WebCacheProvider);
            Assert.Equal(typeof(WebCacheProvider), new TypeCacheProvider("types.")[typeof(CacheProvider)]);
            webTypes.Clear();
            Assert.False(webTypes.ContainsKey(typeof(CacheProvider)));
            // Clear takes only its own ID's entries.
            Assert.Equal("shared", new WebCacheProvider { ID = "t2." }["k"]);
        }
    }
}
