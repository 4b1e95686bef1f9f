/*
 * Keeps the per-employee commission summary Ust_Month_YGYJ for each monthly report. Statistic
 * rebuilds a report's rows from the project commission plans, List reads them together with the
 * report title, and Update saves an edited commission and note.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 员工业绩汇总（Ust_Month_YGYJ）
    /// </summary>
    public class UstMonthYGYJ
    {
        /// <summary>
        /// 各月报的员工业绩，按员工姓名筛选（空为全部）
        /// </summary>
        public DataTable List(string strEmployee)
        {
            // The name is wrapped in % for a contains match, so an empty or null name matches
            // every row with a non-null Employee. Any % or _ in the name acts as a wildcard.
            return Db.Query("SELECT y.*, r.RepTitle FROM Ust_Month_YGYJ y JOIN Ust_MonthReport r ON r.MonthRepID=y.MonthRepID "
                + "WHERE y.Employee LIKE @Employee ORDER BY r.StartDate, y.Employee, y.ProjectNumber",
                new SqlParameter("@Employee", "%" + strEmployee + "%"));
        }

        /// <summary>
        /// 重新统计：月报期间内项目的提成方案，每人每项目一行，提成 = 项目总额 × 比例
        /// </summary>
        public void Statistic(Guid monthRepID)
        {
            // Deleting first makes the rebuild repeatable, but it also discards any Commission or
            // Note saved through Update. A project belongs to the report when its DealTime and
            // CompleteTime both lie within the report's dates, and each of its commission rows
            // yields one line. Example: a total of 10000 and a Rate of 0.05 give Commission 500; a
            // missing total or rate gives 0.
            Db.Execute("DELETE FROM Ust_Month_YGYJ WHERE MonthRepID=@MonthRepID; "
                + "INSERT INTO Ust_Month_YGYJ(MonthRepID, Employee, ProjectID, ProjectNumber, ProjectName, ProjectTotalMoney, Rate, Commission, Note) "
                + "SELECT r.MonthRepID, c.Employee, p.ProjectID, p.ProjectNumber, p.ProjectName, p.ProjectTotalMoney, c.Rate, "
                + "IFNULL(p.ProjectTotalMoney,0)*IFNULL(c.Rate,0), c.Note FROM Ust_MonthReport r "
                + "JOIN Ust_ProjectInfo p ON p.DealTime>=r.StartDate AND p.CompleteTime<=r.EndDate "
                + "JOIN Ust_ProjectCommission c ON c.ProjectID=p.ProjectID WHERE r.MonthRepID=@MonthRepID",
                new SqlParameter("@MonthRepID", monthRepID));
        }

        /// <summary>
        /// 保存一行的提成和备注
        /// </summary>
        public void Update(DataRow row)
        {
            Db.Update("Ust_Month_YGYJ", row, new string[] { "ID" }, "Commission", "Note");
        }
    }
}
