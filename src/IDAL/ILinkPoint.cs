namespace DataTool.IDAL
{
    /// <summary>
    /// LinkPoint数据层接口。
    /// </summary>
    public interface ILinkPoint
    {
    }
}
