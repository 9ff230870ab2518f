/*
 * Builds data-layer objects at runtime from an assembly whose name is held in the static
 * AssemblyPath, so callers work only with the DataTool.IDAL interfaces. Each Create method forms a
 * full type name by appending a fixed suffix to AssemblyPath and passes it to CreateObject.
 * CreateObject first looks that name up in DataCache; on a miss it loads the assembly of the same
 * name, instantiates the type and stores the instance. The result is cast to the requested
 * interface, so a failed load gives null, while an object that does not implement the interface
 * throws on the cast. AssemblyPath has to be set before the first Create call.
 */
using System;
using System.Reflection;
using DataTool.IDAL;


namespace DataTool.DALFactory
{
    /// <summary>
    /// 抽象工厂模式 创建类DataAccess。
    /// </summary>
    public sealed class DataAccess
    {
        /// <summary>
        /// Shared by every caller in the application domain, it serves both as the assembly name
        /// passed to Assembly.Load and as the namespace prefix of each created type.
        /// </summary>
        private static string assemblyPath;
        /// <summary>
        /// Plain get and set with no validation; after a change, new calls use new cache keys,
        /// while instances stored under the old names stay in the cache.
        /// </summary>
        public static string AssemblyPath
        {
            get { return assemblyPath; }
            set { assemblyPath = value; }
        }

        /// <summary>
        /// Holds no state; every member is static, so the factory is used without creating an
        /// instance.
        /// </summary>
        public DataAccess()
        {
        }

        /// <summary>
        /// Loads and instantiates the type on every call without consulting DataCache, so each call
        /// yields a new object.
        /// </summary>
        private static Object CreateObjectNoCache(string AssemblyPath, string classNamespace)
        {
            try
            {
                // Assembly.Load takes an assembly name rather than a file path, and CreateInstance
                // returns null instead of throwing when the type name is not found in that
                // assembly.
                object objType = Assembly.Load(AssemblyPath).CreateInstance(classNamespace);
                return objType;
            }
            catch
            {
                // Any load or construction failure reaches the caller only as null.
                return null;
            }
        }
        /// <summary>
        /// Returns one instance per class name and reuses it across calls, so all callers share the
        /// same object while it stays in the cache.
        /// </summary>
        private static Object CreateObject(string AssemblyPath, string classNamespace)
        {
            // The cache key is the full class name alone, so a given type name maps to one stored
            // object whichever Create method asks for it.
            object objType = DataCache.GetCache(classNamespace);
            // A miss also occurs after HttpRuntime.Cache has evicted the entry; a new instance
            // then replaces the old one.
            if (objType == null)
            {
                try
                {
                    objType = Assembly.Load(AssemblyPath).CreateInstance(classNamespace);
                    // The entry is inserted without expiration or dependencies; if CreateInstance
                    // returned null, the Insert call throws, the empty catch absorbs it, and
                    // nothing is cached.
                    DataCache.SetCache(classNamespace, objType);// 写入缓存
                }
                catch
                { }
            }
            // Null here means the assembly could not be loaded, the type was not found, or its
            // constructor threw.
            return objType;
        }

        /// <summary>
        /// 创建SysManage数据层接口。
        /// </summary>
        public static DataTool.IDAL.ISysManage CreateSysManage()
        {
            // With AssemblyPath set to "A.B", this resolves to type "A.B.SysManage" inside
            // assembly "A.B"; if AssemblyPath is null, the key becomes ".SysManage", the load
            // fails and null is returned.
            string ClassNamespace = AssemblyPath + ".SysManage";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            // Casting null yields null without error, so callers must check the result; an object
            // of another type raises InvalidCastException here.
            return (DataTool.IDAL.ISysManage)objType;
        }

        /// <summary>
        /// 创建Department数据层接口。
        /// </summary>
        public static DataTool.IDAL.IDepartment CreateDepartment()
        {
                // Each factory below follows the same steps, and only the suffix and target
                // interface differ; the suffix must match the concrete class name in the loaded
                // assembly exactly.
                string ClassNamespace = AssemblyPath + ".Department";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IDepartment)objType;
        }

        /// <summary>
        /// 创建GroupPerson数据层接口。
        /// </summary>
        public static DataTool.IDAL.IGroupPerson CreateGroupPerson()
        {
                string ClassNamespace = AssemblyPath + ".GroupPerson";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IGroupPerson)objType;
        }

        /// <summary>
        /// 创建IDTypes数据层接口。
        /// </summary>
        public static DataTool.IDAL.IIDTypes CreateIDTypes()
        {
                string ClassNamespace = AssemblyPath + ".IDTypes";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IIDTypes)objType;
        }

        /// <summary>
        /// 创建LinkPoint数据层接口。
        /// </summary>
        public static DataTool.IDAL.ILinkPoint CreateLinkPoint()
        {
                string ClassNamespace = AssemblyPath + ".LinkPoint";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.ILinkPoint)objType;
        }

        /// <summary>
        /// 创建Links数据层接口。
        /// </summary>
        public static DataTool.IDAL.ILinks CreateLinks()
        {
                string ClassNamespace = AssemblyPath + ".Links";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.ILinks)objType;
        }

        /// <summary>
        /// 创建LoopWay数据层接口。
        /// </summary>
        public static DataTool.IDAL.ILoopWay CreateLoopWay()
        {
                string ClassNamespace = AssemblyPath + ".LoopWay";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.ILoopWay)objType;
        }

        /// <summary>
        /// 创建MonthLoop数据层接口。
        /// </summary>
        public static DataTool.IDAL.IMonthLoop CreateMonthLoop()
        {
                string ClassNamespace = AssemblyPath + ".MonthLoop";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IMonthLoop)objType;
        }

        /// <summary>
        /// 创建Nations数据层接口。
        /// </summary>
        public static DataTool.IDAL.INations CreateNations()
        {
                string ClassNamespace = AssemblyPath + ".Nations";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.INations)objType;
        }

        /// <summary>
        /// 创建OperatorGroup数据层接口。
        /// </summary>
        public static DataTool.IDAL.IOperatorGroup CreateOperatorGroup()
        {
                string ClassNamespace = AssemblyPath + ".OperatorGroup";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IOperatorGroup)objType;
        }

        /// <summary>
        /// 创建OperatorLink数据层接口。
        /// </summary>
        public static DataTool.IDAL.IOperatorLink CreateOperatorLink()
        {
                string ClassNamespace = AssemblyPath + ".OperatorLink";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IOperatorLink)objType;
        }

        /// <summary>
        /// 创建OperatorPermissions数据层接口。
        /// </summary>
        public static DataTool.IDAL.IOperatorPermissions CreateOperatorPermissions()
        {
                string ClassNamespace = AssemblyPath + ".OperatorPermissions";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IOperatorPermissions)objType;
        }
        
        /// <summary>
        /// 创建OperatorTask数据层接口。
        /// </summary>
        public static DataTool.IDAL.IOperatorTask CreateOperatorTask()
        {
                string ClassNamespace = AssemblyPath + ".OperatorTask";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IOperatorTask)objType;
        }

        /// <summary>
        /// 创建Operators数据层接口。
        /// </summary>
        public static DataTool.IDAL.IOperators CreateOperators()
        {
                string ClassNamespace = AssemblyPath + ".Operators";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IOperators)objType;
        }

        /// <summary>
        /// 创建OriginalRecord数据层接口。
        /// </summary>
        public static DataTool.IDAL.IOriginalRecord CreateOriginalRecord()
        {
                string ClassNamespace = AssemblyPath + ".OriginalRecord";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IOriginalRecord)objType;
        }

        /// <summary>
        /// 创建Patroldevice数据层接口。
        /// </summary>
        public static DataTool.IDAL.IPatroldevice CreatePatroldevice()
        {
                // The lower-case "device" must match the class name exactly, because
                // CreateInstance is case-sensitive by default, unlike the PatrolDevicePoint suffix
                // below.
                string ClassNamespace = AssemblyPath + ".Patroldevice";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IPatroldevice)objType;
        }

        /// <summary>
        /// 创建PatrolDevicePoint数据层接口。
        /// </summary>
        public static DataTool.IDAL.IPatrolDevicePoint CreatePatrolDevicePoint()
        {
                string ClassNamespace = AssemblyPath + ".PatrolDevicePoint";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IPatrolDevicePoint)objType;
        }

        

        /// <summary>
        /// 创建PatrolDeviceUseRecord数据层接口。
        /// </summary>
        public static DataTool.IDAL.IPatrolDeviceUseRecord CreatePatrolDeviceUseRecord()
        {
                string ClassNamespace = AssemblyPath + ".PatrolDeviceUseRecord";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IPatrolDeviceUseRecord)objType;
        }

        /// <summary>
        /// 创建PatrolGroup数据层接口。
        /// </summary>
        public static DataTool.IDAL.IPatrolGroup CreatePatrolGroup()
        {
                string ClassNamespace = AssemblyPath + ".PatrolGroup";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IPatrolGroup)objType;
        }
        
        /// <summary>
        /// 创建PatrolPersonnel数据层接口。
        /// </summary>
        public static DataTool.IDAL.IPatrolPersonnel CreatePatrolPersonnel()
        {
                string ClassNamespace = AssemblyPath + ".PatrolPersonnel";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IPatrolPersonnel)objType;
        }

        /// <summary>
        /// 创建PatrolTake数据层接口。
        /// </summary>
        public static DataTool.IDAL.IPatrolTake CreatePatrolTake()
        {
                string ClassNamespace = AssemblyPath + ".PatrolTake";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IPatrolTake)objType;
        }

        /// <summary>
        /// 创建Permissions数据层接口。
        /// </summary>
        public static DataTool.IDAL.IPermissions CreatePermissions()
        {
                string ClassNamespace = AssemblyPath + ".Permissions";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IPermissions)objType;
        }

        /// <summary>
        /// 创建Positions数据层接口。
        /// </summary>
        public static DataTool.IDAL.IPositions CreatePositions()
        {
                string ClassNamespace = AssemblyPath + ".Positions";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IPositions)objType;
        }
        
        /// <summary>
        /// 创建Task_Person数据层接口。
        /// </summary>
        public static DataTool.IDAL.ITask_Person CreateTask_Person()
        {
                // The underscore is part of the type name and is kept in the suffix.
                string ClassNamespace = AssemblyPath + ".Task_Person";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.ITask_Person)objType;
        }




        /// <summary>
        /// 创建TaskGroup数据层接口。
        /// </summary>
        public static DataTool.IDAL.ITaskGroup CreateTaskGroup()
        {
                string ClassNamespace = AssemblyPath + ".TaskGroup";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.ITaskGroup)objType;
        }

        /// <summary>
        /// 创建TaskLink数据层接口。
        /// </summary>
        public static DataTool.IDAL.ITaskLink CreateTaskLink()
        {
                string ClassNamespace = AssemblyPath + ".TaskLink";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.ITaskLink)objType;
        }

        /// <summary>
        /// 创建TaskMonthLoop数据层接口。
        /// </summary>
        public static DataTool.IDAL.ITaskMonthLoop CreateTaskMonthLoop()
        {
                // TaskMonthLoop and MonthLoop form different full names, so they get separate
                // cache keys and never share an instance.
                string ClassNamespace = AssemblyPath + ".TaskMonthLoop";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.ITaskMonthLoop)objType;
        }


        /// <summary>
        /// 创建TaskWeekLoop数据层接口。
        /// </summary>
        public static DataTool.IDAL.ITaskWeekLoop CreateTaskWeekLoop()
        {
                string ClassNamespace = AssemblyPath + ".TaskWeekLoop";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.ITaskWeekLoop)objType;
        }

        /// <summary>
        /// 创建WeekLoop数据层接口。
        /// </summary>
        public static DataTool.IDAL.IWeekLoop CreateWeekLoop()
        {
                // As with the other factories, a repeated call returns the cached instance rather
                // than a new one while the entry remains.
                string ClassNamespace = AssemblyPath + ".WeekLoop";
            object objType = CreateObject(AssemblyPath, ClassNamespace);
            return (DataTool.IDAL.IWeekLoop)objType;
        }
    }
}
