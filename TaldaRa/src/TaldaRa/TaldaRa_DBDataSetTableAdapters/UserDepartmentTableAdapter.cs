/*
 * Defines no commands, so its inherited command collection stays empty.
 */
namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    public class UserDepartmentTableAdapter : TableAdapterBase
    {
        public UserDepartmentTableAdapter() : base("UserDepartment") { }
    }
}
