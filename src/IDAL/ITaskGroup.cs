namespace DataTool.IDAL
{
    /// <summary>
    /// TaskGroup数据层接口。
    /// </summary>
    public interface ITaskGroup
    {
    }
}
