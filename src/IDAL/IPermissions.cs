namespace DataTool.IDAL
{
    /// <summary>
    /// Permissions数据层接口。
    /// </summary>
    public interface IPermissions
    {
    }
}
