/*
 * Reads and writes project records in Ust_ProjectInfo, the project type tree in Sys_ProjectType,
 * and per-employee commission plans in Ust_ProjectCommission. A new project is inserted with its
 * entry columns and the new ProjectID is returned; updates also write the print flags. Commission
 * rows are keyed by ProjectID plus ID. UpdateAudit sets one of three pairs of audit columns,
 * chosen by the audit type.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 项目单（Ust_ProjectInfo）、项目类型和提成方案（Ust_ProjectCommission）
    /// </summary>
    public class UstProjectInfo
    {
        /// <summary>
        /// Columns taken from the entry form on both insert and update.
        /// </summary>
        static readonly string[] EntryColumns = { "ProjectNumber", "ProjectNumber_Client", "ProjectName", "ProjectType", "SampleNumber", "ProjectMoney",
            "ClientCompany", "ClientLink", "City", "ContractTime", "DealTime", "CompleteTime", "MainSupervise", "AidanceSupervise", "Note" };
        /// <summary>
        /// Print flags are not written on insert; only UpdateProject sets them.
        /// </summary>
        static readonly string[] PrintColumns = { "PayrollPrint", "PayrollPrint_Local", "PayrollPrint_Fare" };
        static readonly string[] ChildKeys = { "ProjectID", "ID" };
        static readonly string[] ChildColumns = { "OrderID", "Employee", "Rate", "Note" };

        /// <summary>
        /// 项目内容
        /// </summary>
        public DataTable GetProjectInfo(int projectID)
        {
            return Db.Query("SELECT * FROM Ust_ProjectInfo WHERE ProjectID=@ProjectID", new SqlParameter("@ProjectID", projectID));
        }

        /// <summary>
        /// 项目编号是否已用：mode 为 0（新建）时查全部项目，否则不算 projectID 本身
        /// </summary>
        public bool IsExistProjectNumber(string projectNumber, int mode, int projectID)
        {
            // @Mode = 0 turns off the ID exclusion, so a new project is checked against all
            // projects. Otherwise the project being edited does not clash with its own number.
            // Example: editing project 7 without changing its number counts 0 and returns false.
            DataTable table = Db.Query("SELECT COUNT(*) FROM Ust_ProjectInfo WHERE ProjectNumber=@ProjectNumber AND (@Mode=0 OR ProjectID<>@ProjectID)",
                new SqlParameter("@ProjectNumber", projectNumber), new SqlParameter("@Mode", mode), new SqlParameter("@ProjectID", projectID));
            return Convert.ToInt32(table.Rows[0][0]) > 0;
        }

        /// <summary>
        /// 业务类型（顶级）
        /// </summary>
        public DataTable GetProjectType()
        {
            // Top-level types are the rows whose ParentID is 0.
            return GetChildType(0);
        }

        /// <summary>
        /// 父级 id 下的业务类型
        /// </summary>
        public DataTable GetChildType(int id)
        {
            return Db.Query("SELECT * FROM Sys_ProjectType WHERE ParentID=@ParentID ORDER BY OrderID, ID", new SqlParameter("@ParentID", id));
        }

        /// <summary>
        /// 添加项目单，返回新的 ProjectID
        /// </summary>
        public int AddProject(DataRow row)
        {
            // The SELECT after the insert returns the id generated on the same connection, which
            // is the only cell of the first table.
            DataTable table = Db.Query("INSERT INTO Ust_ProjectInfo(" + string.Join(", ", EntryColumns) + ") VALUES(@" + string.Join(", @", EntryColumns)
                + "); SELECT LAST_INSERT_ID()", Db.Params(row, EntryColumns));
            return Convert.ToInt32(table.Rows[0][0]);
        }

        /// <summary>
        /// 更新项目单的录入内容和打印标记
        /// </summary>
        public bool UpdateProject(DataRow row)
        {
            // Entry columns followed by print columns, with ProjectID as the only WHERE key.
            string[] columns = new string[EntryColumns.Length + PrintColumns.Length];
            EntryColumns.CopyTo(columns, 0);
            PrintColumns.CopyTo(columns, EntryColumns.Length);
            return Db.Update("Ust_ProjectInfo", row, new string[] { "ProjectID" }, columns) > 0;
        }

        public void DataAdd_Child(DataRow row)
        {
            // ID is inserted from the row, so the caller must assign it. The six columns are
            // ChildKeys and ChildColumns together.
            Db.Insert("Ust_ProjectCommission", row, "ProjectID", "ID", "OrderID", "Employee", "Rate", "Note");
        }
        public void DataUpdate_Child(DataRow row)
        {
            Db.Update("Ust_ProjectCommission", row, ChildKeys, ChildColumns);
        }
        public void DataDelete_Child(int id, int projectID)
        {
            Db.Execute("DELETE FROM Ust_ProjectCommission WHERE ProjectID=@ProjectID AND ID=@ID",
                new SqlParameter("@ProjectID", projectID), new SqlParameter("@ID", id));
        }

        /// <summary>
        /// 审核：预算（Budget_）、异地报销（RemoteWipe_）、本地报销（LocalWipe_）的审核标记和审核人；有此项目时返回 true
        /// </summary>
        public bool UpdateAudit(int projectID, Model.EmProjectAuditType.AuditType auditType, bool isAudit, string auditor)
        {
            // Any audit type other than Budget and FareWipe writes the LocalWipe columns. Example:
            // FareWipe writes RemoteWipe_IsAudit and RemoteWipe_Auditor.
            string prefix = auditType == Model.EmProjectAuditType.AuditType.Budget ? "Budget"
                : auditType == Model.EmProjectAuditType.AuditType.FareWipe ? "RemoteWipe" : "LocalWipe";
            return Db.Execute("UPDATE Ust_ProjectInfo SET " + prefix + "_IsAudit=@IsAudit, " + prefix + "_Auditor=@Auditor WHERE ProjectID=@ProjectID",
                new SqlParameter("@IsAudit", isAudit), new SqlParameter("@Auditor", auditor), new SqlParameter("@ProjectID", projectID)) > 0;
        }
    }
}
