namespace DataTool.IDAL
{
    /// <summary>
    /// Nations数据层接口。
    /// </summary>
    public interface INations
    {
    }
}
