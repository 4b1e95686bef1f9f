using DataAccess;
using System.Data;

namespace BusinessRules
{
    /// <summary>
    /// 业务项目单逻辑层
    /// </summary>
    public class BuProject
    {
        /// <summary>
        /// All project order work, including commission plans and approval, goes through the one
        /// data-access instance.
        /// </summary>
        UstProjectInfo dalProjectInfo;
        public BuProject()
        {
            dalProjectInfo = new UstProjectInfo();
        }

        /// <summary>
        /// 获取项目内容
        /// </summary>
        /// <param name="projectID"></param>
        /// <returns></returns>
        public DataTable GetProjectInfo(int projectID)
        {
            return dalProjectInfo.GetProjectInfo(projectID);
        }

        /// <summary>
        /// 项目编号是否重复
        /// </summary>
        /// <param name="projectNumber"></param>
        /// <param name="mode"></param>
        /// <param name="projectID"></param>
        /// <returns></returns>
        public bool IsExistProjectNumber(string projectNumber, int mode, int projectID)
        {
            // The mode and project ID are passed through unchanged, so a caller can check a number
            // while also supplying the current project's ID; how they are used is decided by the
            // data-access layer.
            return dalProjectInfo.IsExistProjectNumber(projectNumber, mode, projectID);
        }

        /// <summary>
        /// 获取业务类型
        /// </summary>
        /// <returns></returns>
        public DataTable GetProjectType()
        {
            return dalProjectInfo.GetProjectType();
        }

        /// <summary>
        /// 根据父级查询节点
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetChildType(int id)
        {
            // Returns the child nodes under the given parent type ID, for building the business
            // type tree level by level.
            return dalProjectInfo.GetChildType(id);
        }

        /// <summary>
        /// 添加项目单
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public int AddProject(DataRow row)
        {
            // The int result is passed back to the caller as the data-access layer gives it.
            return dalProjectInfo.AddProject(row);
        }
        /// <summary>
        /// 更新项目单
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateProject(DataRow row)
        {
            // The bool result is passed through unchanged from the data-access layer.
            return dalProjectInfo.UpdateProject(row);
        }

        /// <summary>
        /// 添加提成方案
        /// </summary>
        /// <param name="row"></param>
        public void DataAdd_Child(DataRow row)
        {
            // Commission plan rows are added, updated and deleted one at a time, separately from
            // the project row.
            dalProjectInfo.DataAdd_Child(row);
        }
        /// <summary>
        /// 更新提成方案
        /// </summary>
        /// <param name="row"></param>
        public void DataUpdate_Child(DataRow row)
        {
            dalProjectInfo.DataUpdate_Child(row);
        }
        /// <summary>
        /// 删除提成方案
        /// </summary>
        /// <param name="id"></param>
        /// <param name="projectID"></param>
        public void DataDelete_Child(int id,int projectID)
        {
            // Deletion takes both the plan ID and the project ID, as the data-access call requires
            // both.
            dalProjectInfo.DataDelete_Child(id, projectID);
        }

        /// <summary>
        /// 审核项目单
        /// </summary>
        /// <param name="projectID"></param>
        /// <param name="auditType"></param>
        /// <param name="isAudit"></param>
        /// <param name="auditor"></param>
        /// <returns></returns>
        public bool UpdateAudit(int projectID, Model.EmProjectAuditType.AuditType auditType, bool isAudit, string auditor)
        {
            // One call covers every audit type; the type value says which approval step is
            // changed, and the flag with the auditor name is stored for it.
            return dalProjectInfo.UpdateAudit(projectID, auditType, isAudit, auditor);
        }
    }
}
