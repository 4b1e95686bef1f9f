/*
 * Lists the local labour-fee payroll rows of one project from Ust_PayrollWipe in OrderID order; an
 * unknown project gives an empty table.
 */
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 本地项目劳务费（Ust_PayrollWipe）
    /// </summary>
    public class UstPayrollWipe
    {
        /// <summary>
        /// 项目的发放记录
        /// </summary>
        public DataTable ListByProjectID(int projectID)
        {
            return Db.Query("SELECT * FROM Ust_PayrollWipe WHERE ProjectID=@ProjectID ORDER BY OrderID", new SqlParameter("@ProjectID", projectID));
        }
    }
}
