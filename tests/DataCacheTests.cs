/*
 * Stores an object under a key, reads back the same reference, then overwrites it under that key.
 */
using DataTool.DALFactory;
using Xunit;

namespace DataTool.Tests
{
    /// <summary>
    /// Gets and sets on the application cache.
    /// </summary>
    [Collection("Application cache")]
    public class DataCacheTests
    {
        [Fact]
        public void SetCacheStoresAndReplacesTheObject()
        {
            // The key must start out absent, so no other test may use it.
            Assert.Null(DataCache.GetCache("DataCacheTests.Key"));

            var first = new object();
            DataCache.SetCache("DataCacheTests.Key", first);
            Assert.Same(first, DataCache.GetCache("DataCacheTests.Key"));

            var second = new object();
            // A second set on the same key replaces the first object.
            DataCache.SetCache("DataCacheTests.Key", second);
            Assert.Same(second, DataCache.GetCache("DataCacheTests.Key"));
        }
    }
}
