namespace DataTool.IDAL
{
    /// <summary>
    /// OperatorLink数据层接口。
    /// </summary>
    public interface IOperatorLink
    {
    }
}
