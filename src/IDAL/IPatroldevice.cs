namespace DataTool.IDAL
{
    /// <summary>
    /// Patroldevice数据层接口。
    /// </summary>
    public interface IPatroldevice
    {
    }
}
