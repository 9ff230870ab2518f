namespace DataTool.IDAL
{
    /// <summary>
    /// Positions数据层接口。
    /// </summary>
    public interface IPositions
    {
    }
}
