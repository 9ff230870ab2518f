namespace DataTool.IDAL
{
    /// <summary>
    /// MonthLoop数据层接口。
    /// </summary>
    public interface IMonthLoop
    {
    }
}
