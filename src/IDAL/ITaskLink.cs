namespace DataTool.IDAL
{
    /// <summary>
    /// TaskLink数据层接口。
    /// </summary>
    public interface ITaskLink
    {
    }
}
