using DataTool.IDAL;

namespace DataTool.Tests
{
    /// <summary>
    /// The caller's SysManage class, found by DataAccess when AssemblyPath is this assembly's name.
    /// </summary>
    public class SysManage : ISysManage
    {
    }
}
