namespace DataTool.IDAL
{
    /// <summary>
    /// IDTypes数据层接口。
    /// </summary>
    public interface IIDTypes
    {
    }
}
