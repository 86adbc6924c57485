namespace SelveNo.Tools
{
    /// <summary>
    /// 数据缓存类
    /// </summary>
    public class DataCache
    {
        /// <summary>
        /// 设置数据缓存
        /// </summary>
        public static void SetCache(string key, object obj, System.DateTime absoluteExpiration, System.TimeSpan slidingExpiration)
        {
            // Cache.Add leaves an existing entry in place and does not replace it. That is why an
            // existing key is removed first and then added again with the new value and expiry.
            if (System.Web.HttpRuntime.Cache[key] == null)
                System.Web.HttpRuntime.Cache.Add(key,
                                          obj,
                                          null,
                                         absoluteExpiration,
                                         slidingExpiration,
                                         System.Web.Caching.CacheItemPriority.NotRemovable,
                                        null);
            else
            {
                // Between this Remove and the Add, a concurrent GetCache can briefly see null.
                System.Web.HttpRuntime.Cache.Remove(key);
                System.Web.HttpRuntime.Cache.Add(key,
                                      obj,
                                      null,
                                      absoluteExpiration,
                                      slidingExpiration,
                                      System.Web.Caching.CacheItemPriority.NotRemovable,
                                      null);
            }
        }
        /// <summary>
        /// 移除服务器上的缓存.
        /// </summary>
        public static void RemoveCache(string key)
        {
            // Removing a key that is absent does nothing.
            System.Web.HttpRuntime.Cache.Remove(key);
        }
        /// <summary>
        /// 获取数据缓存
        /// </summary>
        public static object GetCache(string key)
        {
            // Returns null when the key is missing or has expired, and callers treat null as a
            // miss.
            return System.Web.HttpRuntime.Cache[key];
        }
    }
}
