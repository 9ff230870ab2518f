namespace DataTool.IDAL
{
    /// <summary>
    /// SysManage数据层接口。
    /// </summary>
    public interface ISysManage
    {
    }
}
