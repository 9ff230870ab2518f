namespace DataTool.IDAL
{
    /// <summary>
    /// Links数据层接口。
    /// </summary>
    public interface ILinks
    {
    }
}
