/*
 * Wraps the application-wide HttpRuntime.Cache as a plain key-to-object store, which DataAccess
 * uses to keep one data-layer instance per class name.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace DataTool.DALFactory
{
    /// <summary>
    /// 数据缓存
    /// </summary>
    public class DataCache
    {
        /// <summary>
        /// 按键读取缓存数据
        /// </summary>
        /// <param name="CacheKey">键</param>
        public static object GetCache(string CacheKey)
        {
            // Returns null when the key is absent or its entry has been evicted.
            return HttpRuntime.Cache[CacheKey];
        }

        /// <summary>
        /// 写入缓存数据
        /// </summary>
        /// <param name="CacheKey">键</param>
        /// <param name="objObject">值</param>
        public static void SetCache(string CacheKey, object objObject)
        {
            // Insert overwrites any existing entry stored under the same key.
            HttpRuntime.Cache.Insert(CacheKey, objObject);
        }

    }
}
