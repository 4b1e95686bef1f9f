/*
 * Serves permission management by delegating to three data-access objects, all created in the
 * constructor: one for modules, one for module operations and one for per-user permissions. The
 * methods add no logic, so arguments and results pass through unchanged.
 */
using DataAccess;
using System.Data;

namespace BusinessRules
{
    /// <summary>
    /// 系统管理
    /// </summary>
    public class SystemManage
    {
        SModule mySModule;
        SModuleOperation mySModuleOperation;
        SPermission mySPermission;

        public SystemManage()
        {
            mySModule = new SModule();
            mySModuleOperation = new SModuleOperation();
            mySPermission = new SPermission();
        }

        /// <summary>
        /// 模块
        /// </summary>
        /// <returns></returns>
        public DataTable ListModule()
        {
            return mySModule.ListModule();
        }

        /// <summary>
        /// 模块操作
        /// </summary>
        /// <returns></returns>
        public DataTable ListOperation()
        {
            return mySModuleOperation.ListOperation();
        }

        /// <summary>
        /// 模块操作权限
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public DataTable ListPermission(string userCode)
        {
            // Permissions are read per user code, while modules and operations are listed without
            // any user filter.
            return mySPermission.ListPermission(userCode);
        }

        /// <summary>
        /// 保存权限
        /// </summary>
        /// <param name="table"></param>
        /// <param name="userCode"></param>
        public void SavePermission(DataTable table, string userCode)
        {
            // The table and the user code go through unchanged, and nothing here checks that the
            // table came from ListPermission for the same user.
            mySPermission.SavePermission(table, userCode);
        }
    }
}
