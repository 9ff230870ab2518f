namespace DataTool.IDAL
{
    /// <summary>
    /// GroupPerson数据层接口。
    /// </summary>
    public interface IGroupPerson
    {
    }
}
