/*
 * Holds values in process memory until a caller-given expiry time, behind one shared instance.
 * Each entry pairs the boxed value with its expiry in a thread-safe dictionary. Expiry is enforced
 * lazily: an outdated entry stays in memory until it is read or removed.
 */
using System;
using System.Collections.Concurrent;

namespace JALVIVIK.Common
{
    /// <summary>
    /// 缓存接口（支付令牌等按过期时间缓存）
    /// </summary>
    public interface ICache
    {
        /// <summary>
        /// 写入缓存，到 expireTime 失效
        /// </summary>
        void WriteCache<T>(T value, string key, DateTime expireTime);

        /// <summary>
        /// 读取缓存，不存在、已过期或类型不符返回默认值
        /// </summary>
        T GetCache<T>(string key);

        /// <summary>
        /// 移除缓存
        /// </summary>
        void RemoveCache(string key);
    }

    /// <summary>
    /// 进程内缓存（单例）
    /// </summary>
    public sealed class Cache : ICache
    {
        private static readonly Cache instance = new Cache();
        private readonly ConcurrentDictionary<string, Tuple<object, DateTime>> items = new ConcurrentDictionary<string, Tuple<object, DateTime>>();

        private Cache()
        {
        }

        /// <summary>
        /// 缓存实例
        /// </summary>
        public static Cache Instance
        {
            get { return instance; }
        }

        public void WriteCache<T>(T value, string key, DateTime expireTime)
        {
            // Writing an existing key replaces both its value and its expiry.
            items[key] = Tuple.Create((object)value, expireTime);
        }

        public T GetCache<T>(string key)
        {
            Tuple<object, DateTime> item;
            if (!items.TryGetValue(key, out item))
                return default(T);
            // An expiry equal to the current time already counts as expired; the stale entry is
            // dropped here, on read.
            if (item.Item2 <= DateTime.Now)
            {
                RemoveCache(key);
                return default(T);
            }
            // A stored value of another type, or a stored null, yields default(T) without
            // throwing, and the entry is kept.
            return item.Item1 is T ? (T)item.Item1 : default(T);
        }

        public void RemoveCache(string key)
        {
            Tuple<object, DateTime> item;
            items.TryRemove(key, out item);
        }
    }
}
