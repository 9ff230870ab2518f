namespace DataTool.IDAL
{
    /// <summary>
    /// LoopWay数据层接口。
    /// </summary>
    public interface ILoopWay
    {
    }
}
