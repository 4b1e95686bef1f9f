/*
 * Reads and writes user permissions, stored as (UserCode, ModuleCode, OperationCode) rows in
 * S_Permission. The two ListPermission overloads fetch all of a user's rows or only one module's
 * rows. SavePermission writes the added and deleted rows of such a table and then marks the table
 * unchanged.
 */
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 权限（S_Permission）
    /// </summary>
    public class SPermission
    {
        /// <summary>
        /// 用户的全部权限
        /// </summary>
        public DataTable ListPermission(string userCode)
        {
            return Db.Query("SELECT UserCode, ModuleCode, OperationCode FROM S_Permission WHERE UserCode=@UserCode",
                new SqlParameter("@UserCode", userCode));
        }

        /// <summary>
        /// 用户在某模块上的权限
        /// </summary>
        public DataTable ListPermission(string moduleCode, string userCode)
        {
            return Db.Query("SELECT UserCode, ModuleCode, OperationCode FROM S_Permission WHERE ModuleCode=@ModuleCode AND UserCode=@UserCode",
                new SqlParameter("@ModuleCode", moduleCode), new SqlParameter("@UserCode", userCode));
        }

        /// <summary>
        /// 写入表中添加和删除的行
        /// </summary>
        public void SavePermission(DataTable table, string userCode)
        {
            // Modified rows are not written, so changing a permission has to be done as a delete
            // plus an add. Deletes match on all three columns.
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Added)
                    Db.Insert("S_Permission", row, "UserCode", "ModuleCode", "OperationCode");
                else if (row.RowState == DataRowState.Deleted)
                    Db.Execute("DELETE FROM S_Permission WHERE UserCode=@UserCode AND ModuleCode=@ModuleCode AND OperationCode=@OperationCode",
                        Db.Params(row, "UserCode", "ModuleCode", "OperationCode"));
            }
            // Accepting changes turns added rows into unchanged ones and removes deleted rows, so
            // saving the same table again writes nothing. If a statement throws first, the table
            // keeps its pending changes.
            table.AcceptChanges();
        }
    }
}
