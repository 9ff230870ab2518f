namespace DataTool.IDAL
{
    /// <summary>
    /// PatrolDevicePoint数据层接口。
    /// </summary>
    public interface IPatrolDevicePoint
    {
    }
}
