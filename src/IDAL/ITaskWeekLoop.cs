namespace DataTool.IDAL
{
    /// <summary>
    /// TaskWeekLoop数据层接口。
    /// </summary>
    public interface ITaskWeekLoop
    {
    }
}
