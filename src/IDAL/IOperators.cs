namespace DataTool.IDAL
{
    /// <summary>
    /// Operators数据层接口。
    /// </summary>
    public interface IOperators
    {
    }
}
