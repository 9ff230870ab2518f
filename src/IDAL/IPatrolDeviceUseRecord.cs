namespace DataTool.IDAL
{
    /// <summary>
    /// PatrolDeviceUseRecord数据层接口。
    /// </summary>
    public interface IPatrolDeviceUseRecord
    {
    }
}
