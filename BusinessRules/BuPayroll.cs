/*
 * Lists payout records for a project by passing the project ID to one data-access object, created
 * in the constructor, and returning its table unchanged.
 */
using DataAccess;
using System.Data;

namespace BusinessRules
{
    /// <summary>
    /// 工资发放业务逻辑层
    /// </summary>
    public class BuPayroll
    {
        UstPayrollWipe dalPayrollWipe;

        public BuPayroll()
        {
            dalPayrollWipe = new UstPayrollWipe();
        }

        /// <summary>
        /// 发放记录
        /// </summary>
        /// <param name="projectID"></param>
        /// <returns></returns>
        public DataTable ListByProjectID(int projectID)
        {
            return dalPayrollWipe.ListByProjectID(projectID);
        }
    }
}
