namespace DataTool.IDAL
{
    /// <summary>
    /// Task_Person数据层接口。
    /// </summary>
    public interface ITask_Person
    {
    }
}
