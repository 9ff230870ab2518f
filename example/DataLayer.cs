using DataTool.IDAL;

// The data-access classes that this example's caller part hands to the factory: each is named
// as DataAccess builds the name, AssemblyPath + "." + entity, and holds no members, because
// the interfaces hold none.
namespace DataTool.Example
{
    /// <summary>
    /// SysManage数据层。
    /// </summary>
    public class SysManage : ISysManage
    {
    }

    /// <summary>
    /// Department数据层。
    /// </summary>
    public class Department : IDepartment
    {
    }

    /// <summary>
    /// GroupPerson数据层。
    /// </summary>
    public class GroupPerson : IGroupPerson
    {
    }

    /// <summary>
    /// IDTypes数据层。
    /// </summary>
    public class IDTypes : IIDTypes
    {
    }

    /// <summary>
    /// LinkPoint数据层。
    /// </summary>
    public class LinkPoint : ILinkPoint
    {
    }

    /// <summary>
    /// Links数据层。
    /// </summary>
    public class Links : ILinks
    {
    }

    /// <summary>
    /// LoopWay数据层。
    /// </summary>
    public class LoopWay : ILoopWay
    {
    }

    /// <summary>
    /// MonthLoop数据层。
    /// </summary>
    public class MonthLoop : IMonthLoop
    {
    }

    /// <summary>
    /// Nations数据层。
    /// </summary>
    public class Nations : INations
    {
    }

    /// <summary>
    /// OperatorGroup数据层。
    /// </summary>
    public class OperatorGroup : IOperatorGroup
    {
    }

    /// <summary>
    /// OperatorLink数据层。
    /// </summary>
    public class OperatorLink : IOperatorLink
    {
    }

    /// <summary>
    /// OperatorPermissions数据层。
    /// </summary>
    public class OperatorPermissions : IOperatorPermissions
    {
    }

    /// <summary>
    /// OperatorTask数据层。
    /// </summary>
    public class OperatorTask : IOperatorTask
    {
    }

    /// <summary>
    /// Operators数据层。
    /// </summary>
    public class Operators : IOperators
    {
    }

    /// <summary>
    /// OriginalRecord数据层。
    /// </summary>
    public class OriginalRecord : IOriginalRecord
    {
    }

    /// <summary>
    /// Patroldevice数据层。
    /// </summary>
    public class Patroldevice : IPatroldevice
    {
    }

    /// <summary>
    /// PatrolDevicePoint数据层。
    /// </summary>
    public class PatrolDevicePoint : IPatrolDevicePoint
    {
    }

    /// <summary>
    /// PatrolDeviceUseRecord数据层。
    /// </summary>
    public class PatrolDeviceUseRecord : IPatrolDeviceUseRecord
    {
    }

    /// <summary>
    /// PatrolGroup数据层。
    /// </summary>
    public class PatrolGroup : IPatrolGroup
    {
    }

    /// <summary>
    /// PatrolPersonnel数据层。
    /// </summary>
    public class PatrolPersonnel : IPatrolPersonnel
    {
    }

    /// <summary>
    /// PatrolTake数据层。
    /// </summary>
    public class PatrolTake : IPatrolTake
    {
    }

    /// <summary>
    /// Permissions数据层。
    /// </summary>
    public class Permissions : IPermissions
    {
    }

    /// <summary>
    /// Positions数据层。
    /// </summary>
    public class Positions : IPositions
    {
    }

    /// <summary>
    /// Task_Person数据层。
    /// </summary>
    public class Task_Person : ITask_Person
    {
    }

    /// <summary>
    /// TaskGroup数据层。
    /// </summary>
    public class TaskGroup : ITaskGroup
    {
    }

    /// <summary>
    /// TaskLink数据层。
    /// </summary>
    public class TaskLink : ITaskLink
    {
    }

    /// <summary>
    /// TaskMonthLoop数据层。
    /// </summary>
    public class TaskMonthLoop : ITaskMonthLoop
    {
    }

    /// <summary>
    /// TaskWeekLoop数据层。
    /// </summary>
    public class TaskWeekLoop : ITaskWeekLoop
    {
    }

    /// <summary>
    /// WeekLoop数据层。
    /// </summary>
    public class WeekLoop : IWeekLoop
    {
    }
}
