namespace DataTool.IDAL
{
    /// <summary>
    /// PatrolPersonnel数据层接口。
    /// </summary>
    public interface IPatrolPersonnel
    {
    }
}
