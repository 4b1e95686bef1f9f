/*
 * Forwards monthly report calls to two data-access objects. Performance listing, recalculation and
 * row updates go to one, and payroll queries by time range go to the other. Each method returns
 * the delegate's result unchanged.
 */
using System;
using System.Collections.Generic;
using DataAccess;
using System.Data;

namespace BusinessRules
{
    /// <summary>
    /// 月报表业务逻辑层
    /// </summary>
    public class BuMonthReport
    {
        UstMonthYGYJ dalUstMonthYGYJ;
        UstMonthPayroll dalUstMonthPayroll;

        public BuMonthReport()
        {
            dalUstMonthYGYJ = new UstMonthYGYJ();
            dalUstMonthPayroll = new UstMonthPayroll();
        }

        /// <summary>
        /// 绩效报表
        /// </summary>
        /// <param name="strEmployee"></param>
        /// <returns></returns>
        public DataTable ListYGYJ(string strEmployee)
        {
            return dalUstMonthYGYJ.List(strEmployee);
        }

        /// <summary>
        /// 重新统计
        /// </summary>
        /// <param name="monthRepID"></param>
        public void StatisticYGYJ(Guid monthRepID)
        {
            // The report Guid is passed on as given, and nothing here checks it against an earlier
            // list call.
            dalUstMonthYGYJ.Statistic(monthRepID);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="row"></param>
        public void UpdateYGYJ(DataRow row)
        {
            dalUstMonthYGYJ.Update(row);
        }

        /// <summary>
        /// 工资月报
        /// </summary>
        /// <returns></returns>
        public DataTable QueryMonthPayroll(DateTime startTime, DateTime endTime)
        {
            // Start and end times are forwarded without any order or range check, so an end before
            // the start reaches the query as it is.
            return dalUstMonthPayroll.Query(startTime, endTime);
        }
    }
}
