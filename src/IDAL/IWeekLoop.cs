namespace DataTool.IDAL
{
    /// <summary>
    /// WeekLoop数据层接口。
    /// </summary>
    public interface IWeekLoop
    {
    }
}
