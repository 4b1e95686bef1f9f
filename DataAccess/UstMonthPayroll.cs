/*
 * Builds the monthly labour-fee report by combining the payroll rows of local projects
 * (Ust_PayrollWipe) with those of off-site claims (Ust_FareWipe_Payroll) for projects that fall
 * within a period.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 访问员劳务费月报
    /// </summary>
    public class UstMonthPayroll
    {
        /// <summary>
        /// 起止日期在期间内的项目的劳务费发放（本地和异地），按 RowID 编号
        /// </summary>
        public DataTable Query(DateTime startTime, DateTime endTime)
        {
            // A project counts only if its DealTime is on or after startTime and its CompleteTime
            // is on or before endTime. A project that starts earlier or ends later is left out,
            // and so is one with either time NULL. UNION ALL keeps identical rows from both
            // sources. RowID numbers the combined rows from 1, ordered by DealTime, ProjectNumber
            // and OrderID, and the outer query returns them in that order.
            return Db.Query("SELECT ROW_NUMBER() OVER (ORDER BY DealTime, ProjectNumber, OrderID) AS RowID, x.* FROM ("
                + "SELECT p.ProjectNumber, p.ProjectName, w.OrderID, w.Name, w.SampleNumber, w.UnitPrice, w.BlankOutNumber, w.RegularNumber, w.ShouldPay, "
                + "w.DetractTax, w.DetractOtherMoney, w.EncourageMoney, w.ConfirePay, w.SignAccept, w.Note, p.DealTime, p.CompleteTime "
                + "FROM Ust_ProjectInfo p JOIN Ust_PayrollWipe w ON w.ProjectID=p.ProjectID WHERE p.DealTime>=@StartTime AND p.CompleteTime<=@EndTime "
                + "UNION ALL SELECT p.ProjectNumber, p.ProjectName, w.OrderID, w.Name, w.SampleNumber, w.UnitPrice, w.BlankOutNumber, w.RegularNumber, w.ShouldPay, "
                + "w.DetractTax, w.DetractOtherMoney, w.EncourageMoney, w.ConfirePay, w.SignAccept, w.Note, p.DealTime, p.CompleteTime "
                + "FROM Ust_ProjectInfo p JOIN Ust_FareWipeInfo f ON f.ProjectID=p.ProjectID JOIN Ust_FareWipe_Payroll w ON w.WInfoID=f.WInfoID "
                + "WHERE p.DealTime>=@StartTime AND p.CompleteTime<=@EndTime) x ORDER BY RowID",
                new SqlParameter("@StartTime", startTime), new SqlParameter("@EndTime", endTime));
        }
    }
}
