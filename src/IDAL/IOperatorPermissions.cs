namespace DataTool.IDAL
{
    /// <summary>
    /// OperatorPermissions数据层接口。
    /// </summary>
    public interface IOperatorPermissions
    {
    }
}
