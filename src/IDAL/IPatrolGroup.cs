namespace DataTool.IDAL
{
    /// <summary>
    /// PatrolGroup数据层接口。
    /// </summary>
    public interface IPatrolGroup
    {
    }
}
