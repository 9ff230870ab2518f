/*
 * Runs every Create method once and prints the type of each object it returns, so a caller can see
 * which classes a given AssemblyPath resolves to. Main sets the shared AssemblyPath first because
 * every Create call and the cache key depend on it. It then checks that a repeated CreateSysManage
 * returns the same object, and reads that object back from the cache by its key.
 */
using System;
using DataTool.DALFactory;

namespace DataTool.Example
{
    /// <summary>
    /// 示例：按调用方的方式使用DataAccess和DataCache。
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Sets AssemblyPath to the first argument, or to this assembly's own name, then calls
        /// every Create method and prints what it returned.
        /// </summary>
        public static void Main(string[] args)
        {
            // With no argument the factory looks in this example's own assembly, so each Create
            // should give the DataTool.Example class of the matching name.
            DataAccess.AssemblyPath = args.Length > 0 ? args[0] : "DataTool.Example";
            // Kept in a variable so it can be compared with a second call further down.
            var sysManage = DataAccess.CreateSysManage();
            Print("CreateSysManage", sysManage);
            Print("CreateDepartment", DataAccess.CreateDepartment());
            Print("CreateGroupPerson", DataAccess.CreateGroupPerson());
            Print("CreateIDTypes", DataAccess.CreateIDTypes());
            Print("CreateLinkPoint", DataAccess.CreateLinkPoint());
            Print("CreateLinks", DataAccess.CreateLinks());
            Print("CreateLoopWay", DataAccess.CreateLoopWay());
            Print("CreateMonthLoop", DataAccess.CreateMonthLoop());
            Print("CreateNations", DataAccess.CreateNations());
            Print("CreateOperatorGroup", DataAccess.CreateOperatorGroup());
            Print("CreateOperatorLink", DataAccess.CreateOperatorLink());
            Print("CreateOperatorPermissions", DataAccess.CreateOperatorPermissions());
            Print("CreateOperatorTask", DataAccess.CreateOperatorTask());
            Print("CreateOperators", DataAccess.CreateOperators());
            Print("CreateOriginalRecord", DataAccess.CreateOriginalRecord());
            Print("CreatePatroldevice", DataAccess.CreatePatroldevice());
            Print("CreatePatrolDevicePoint", DataAccess.CreatePatrolDevicePoint());
            Print("CreatePatrolDeviceUseRecord", DataAccess.CreatePatrolDeviceUseRecord());
            Print("CreatePatrolGroup", DataAccess.CreatePatrolGroup());
            Print("CreatePatrolPersonnel", DataAccess.CreatePatrolPersonnel());
            Print("CreatePatrolTake", DataAccess.CreatePatrolTake());
            Print("CreatePermissions", DataAccess.CreatePermissions());
            Print("CreatePositions", DataAccess.CreatePositions());
            Print("CreateTask_Person", DataAccess.CreateTask_Person());
            Print("CreateTaskGroup", DataAccess.CreateTaskGroup());
            Print("CreateTaskLink", DataAccess.CreateTaskLink());
            Print("CreateTaskMonthLoop", DataAccess.CreateTaskMonthLoop());
            Print("CreateTaskWeekLoop", DataAccess.CreateTaskWeekLoop());
            Print("CreateWeekLoop", DataAccess.CreateWeekLoop());
            // Prints True when the factory hands back the object it cached; if both calls return
            // null, ReferenceEquals also gives True.
            Console.WriteLine("second CreateSysManage same object: "
                + ReferenceEquals(sysManage, DataAccess.CreateSysManage()));
            // The key is AssemblyPath, a dot and the class name, for example
            // DataTool.Example.SysManage.
            Print("GetCache(" + DataAccess.AssemblyPath + ".SysManage)",
                DataCache.GetCache(DataAccess.AssemblyPath + ".SysManage"));
        }

        /// <summary>
        /// Prints the name and the full type name of the object, or null.
        /// </summary>
        private static void Print(string name, object objType)
        {
            // With the default path a found class prints as, for example, CreateDepartment:
            // DataTool.Example.Department.
            Console.WriteLine(name + ": " + (objType == null ? "null" : objType.GetType().FullName));
        }
    }
}
