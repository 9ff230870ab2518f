namespace DataTool.IDAL
{
    /// <summary>
    /// OperatorGroup数据层接口。
    /// </summary>
    public interface IOperatorGroup
    {
    }
}
