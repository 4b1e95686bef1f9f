/*
 * Reads S_Module: the full module list ordered by Orders, and the module code that belongs to a
 * form code.
 */
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 模块（S_Module）
    /// </summary>
    public class SModule
    {
        public DataTable ListModule()
        {
            return Db.Query("SELECT * FROM S_Module ORDER BY Orders");
        }

        /// <summary>
        /// 窗体编码对应的模块编码，没有时为空串
        /// </summary>
        public string GetModuleCode(string fileCode)
        {
            DataTable table = Db.Query("SELECT ModuleCode FROM S_Module WHERE FileCode=@FileCode", new SqlParameter("@FileCode", fileCode));
            // When several modules share the FileCode, the first row returned is used; no match
            // gives an empty string.
            return table.Rows.Count > 0 ? table.Rows[0][0].ToString() : "";
        }
    }
}
