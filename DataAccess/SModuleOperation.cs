/*
 * Lists every module operation from S_ModuleOperation, grouped by ModuleCode and ordered by Orders
 * within each module.
 */
using System.Data;

namespace DataAccess
{
    /// <summary>
    /// 模块操作（S_ModuleOperation）
    /// </summary>
    public class SModuleOperation
    {
        public DataTable ListOperation()
        {
            return Db.Query("SELECT * FROM S_ModuleOperation ORDER BY ModuleCode, Orders");
        }
    }
}
