namespace DataTool.IDAL
{
    /// <summary>
    /// PatrolTake数据层接口。
    /// </summary>
    public interface IPatrolTake
    {
    }
}
