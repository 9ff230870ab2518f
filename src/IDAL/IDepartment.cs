namespace DataTool.IDAL
{
    /// <summary>
    /// Department数据层接口。
    /// </summary>
    public interface IDepartment
    {
    }
}
