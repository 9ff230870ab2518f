namespace DataTool.IDAL
{
    /// <summary>
    /// TaskMonthLoop数据层接口。
    /// </summary>
    public interface ITaskMonthLoop
    {
    }
}
