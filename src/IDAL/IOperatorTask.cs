namespace DataTool.IDAL
{
    /// <summary>
    /// OperatorTask数据层接口。
    /// </summary>
    public interface IOperatorTask
    {
    }
}
