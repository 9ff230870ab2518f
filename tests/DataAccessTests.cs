/*
 * Checks that Create methods load the matching class from the assembly named by the static
 * AssemblyPath, cache it under that path plus the class name, return null without caching when
 * nothing matches, and follow a changed path. Both test classes join one xUnit collection so they
 * never run in parallel on this shared state.
 */
using System.Reflection;
using DataTool.DALFactory;
using Xunit;

namespace DataTool.Tests
{
    /// <summary>
    /// Creates data-access objects as a caller does: AssemblyPath names an assembly whose classes
    /// sit in the namespace of the same name.
    /// </summary>
    [Collection("Application cache")]
    public class DataAccessTests
    {
        [Fact]
        public void CreateReturnsTheNamedAssemblysClassAndCachesIt()
        {
            DataAccess.AssemblyPath = "DataTool.Tests";
            var first = DataAccess.CreateSysManage();
            Assert.IsType<SysManage>(first);
            Assert.Same(first, DataAccess.CreateSysManage());
            Assert.Same(first, DataCache.GetCache("DataTool.Tests.SysManage"));
        }

        [Fact]
        public void MissingAssemblyOrClassGivesNullAndCachesNothing()
        {
            DataAccess.AssemblyPath = "NoSuchAssembly";
            Assert.Null(DataAccess.CreateSysManage());
            Assert.Null(DataCache.GetCache("NoSuchAssembly.SysManage"));

            DataAccess.AssemblyPath = "DataTool.Tests";
            // The assembly is found here but has no WeekLoop class, so this covers the
            // missing-class case.
            Assert.Null(DataAccess.CreateWeekLoop());
            Assert.Null(DataCache.GetCache("DataTool.Tests.WeekLoop"));
        }

        [Fact]
        public void LaterAssemblyPathGivesThatAssemblysClassForEveryCreateMethod()
        {
            DataAccess.AssemblyPath = "DataTool.Tests";
            Assert.IsType<SysManage>(DataAccess.CreateSysManage());

            // SysManage is already cached under the DataTool.Tests key, and the Example key
            // differs, so the loop shows that a new path is not served the old object.
            DataAccess.AssemblyPath = "DataTool.Example";
            var creates = 0;
            foreach (var create in typeof(DataAccess).GetMethods(BindingFlags.Public | BindingFlags.Static))
            {
                if (create.Name.StartsWith("Create"))
                {
                    var objType = create.Invoke(null, null);
                    // Substring(6) strips Create, so CreateTask_Person must yield
                    // DataTool.Example.Task_Person; a null result compares as null and fails.
                    Assert.Equal("DataTool.Example." + create.Name.Substring(6), objType?.GetType().FullName);
                    creates++;
                }
            }
            // Matches the 29 Create calls that Program.Main makes.
            Assert.Equal(29, creates);
        }
    }
}
