namespace DataTool.IDAL
{
    /// <summary>
    /// OriginalRecord数据层接口。
    /// </summary>
    public interface IOriginalRecord
    {
    }
}
