using DataAccess;
using System.Data;

namespace BusinessRules
{
    /// <summary>
    /// 外勤项目车费
    /// </summary>
    public class BuFareWipe
    {
        /// <summary>
        /// Covers one fare claim (winfo) and its detail lists: long-distance travel, in-city
        /// transport, other costs, operating costs and payouts. All of it goes through one
        /// data-access instance.
        /// </summary>
        UstFareWipeInfo dalFareWipeInfo;

        public BuFareWipe()
        {
            dalFareWipeInfo = new UstFareWipeInfo();
        }

        /// <summary>
        /// 添加车费
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public int DataAdd(DataRow row)
        {
            // The int result goes back to the caller unchanged.
            return dalFareWipeInfo.DataAdd(row);
        }
        /// <summary>
        /// 更新车费
        /// </summary>
        /// <param name="row"></param>
        /// <param name="currentWInfoID"></param>
        public void DataUpdate(DataRow row, int currentWInfoID)
        {
            // The claim ID is passed apart from the row, so the row's own contents are not the
            // only way to pick the claim being updated.
            dalFareWipeInfo.DataUpdate(row, currentWInfoID);
        }
        /// <summary>
        /// 删除车费
        /// </summary>
        /// <param name="winfoID"></param>
        public void DataDelete(int winfoID)
        {
            // Takes only the claim ID; whether detail rows go with it is decided by the
            // data-access layer.
            dalFareWipeInfo.DataDelete(winfoID);
        }
        /// <summary>
        /// 审核车费
        /// </summary>
        /// <param name="winfoID"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public bool UpdateAudit(int winfoID, bool status)
        {
            // Sets the claim's approval flag; the bool result is passed back unchanged.
            return dalFareWipeInfo.UpdateAudit(winfoID, status);
        }
        /// <summary>
        /// 添加外地车费
        /// </summary>
        /// <param name="row"></param>
        public void DataAdd_LongTraffic(DataRow row)
        {
            dalFareWipeInfo.DataAdd_LongTraffic(row);
        }
        /// <summary>
        /// 更新外地车费
        /// </summary>
        /// <param name="row"></param>
        public void DataUpdate_LongTraffic(DataRow row)
        {
            dalFareWipeInfo.DataUpdate_LongTraffic(row);
        }
        /// <summary>
        /// 删除外地车费
        /// </summary>
        /// <param name="id"></param>
        /// <param name="winfoID"></param>
        public void DataDelete_LongTraffic(int id, int winfoID)
        {
            // Every detail delete takes the detail ID and the owning claim ID, since the
            // data-access call needs both.
            dalFareWipeInfo.DataDelete_LongTraffic(id, winfoID);
        }
        /// <summary>
        /// 添加市内交通
        /// </summary>
        /// <param name="row"></param>
        public void DataAdd_InCity(DataRow row)
        {
            dalFareWipeInfo.DataAdd_InCity(row);
        }
        /// <summary>
        /// 更新市内交通
        /// </summary>
        /// <param name="row"></param>
        public void DataUpdate_InCity(DataRow row)
        {
            dalFareWipeInfo.DataUpdate_InCity(row);
        }
        /// <summary>
        /// 删除市内交通
        /// </summary>
        /// <param name="id"></param>
        /// <param name="winfoID"></param>
        public void DataDelete_InCity(int id, int winfoID)
        {
            dalFareWipeInfo.DataDelete_InCity(id, winfoID);
        }
        /// <summary>
        /// 添加其他费用
        /// </summary>
        /// <param name="row"></param>
        public void DataAdd_Other(DataRow row)
        {
            dalFareWipeInfo.DataAdd_Other(row);
        }
        /// <summary>
        /// 更新其他费用
        /// </summary>
        /// <param name="row"></param>
        public void DataUpdate_Other(DataRow row)
        {
            dalFareWipeInfo.DataUpdate_Other(row);
        }
        /// <summary>
        /// 删除其他费用
        /// </summary>
        /// <param name="id"></param>
        /// <param name="winfoID"></param>
        public void DataDelete_Other(int id, int winfoID)
        {
            dalFareWipeInfo.DataDelete_Other(id, winfoID);
        }
        /// <summary>
        /// 添加经营费
        /// </summary>
        /// <param name="row"></param>
        public void DataAdd_Operation(DataRow row)
        {
            dalFareWipeInfo.DataAdd_Operation(row);
        }
        /// <summary>
        /// 更新经营费
        /// </summary>
        /// <param name="row"></param>
        public void DataUpdate_Operation(DataRow row)
        {
            dalFareWipeInfo.DataUpdate_Operation(row);
        }
        /// <summary>
        /// 删除经营费
        /// </summary>
        /// <param name="id"></param>
        /// <param name="winfoID"></param>
        public void DataDelete_Operation(int id, int winfoID)
        {
            dalFareWipeInfo.DataDelete_Operation(id, winfoID);
        }
        /// <summary>
        /// 发放记录
        /// </summary>
        /// <param name="winfoID"></param>
        /// <returns></returns>
        public DataTable ListPayroll(int winfoID)
        {
            // Payouts are listed per claim ID, not per project.
            return dalFareWipeInfo.ListPayroll(winfoID);
        }
        /// <summary>
        /// 添加发放
        /// </summary>
        /// <param name="row"></param>
        public void DataAdd_Payroll(DataRow row)
        {
            dalFareWipeInfo.DataAdd_Payroll(row);
        }
        /// <summary>
        /// 更新发放
        /// </summary>
        /// <param name="row"></param>
        public void DataUpdate_Payroll(DataRow row)
        {
            dalFareWipeInfo.DataUpdate_Payroll(row);
        }
        /// <summary>
        /// 删除发放
        /// </summary>
        /// <param name="id"></param>
        /// <param name="winfoID"></param>
        public void DataDelete_Payroll(int id, int winfoID)
        {
            // Removes one payout row of the given claim.
            dalFareWipeInfo.DataDelete_Payroll(id, winfoID);
        }
        /// <summary>
        /// 统计项目车费
        /// </summary>
        /// <param name="projectID"></param>
        public void DataStat_FareWipeSumPay(int projectID)
        {
            // Recomputes fare totals for the whole project; totals shown for the project come from
            // the last time this ran.
            dalFareWipeInfo.DataStat_FareWipeSumPay(projectID);
        }

        /// <summary>
        /// 汇总RemoteWipe表计数，合到winfo表
        /// </summary>
        /// <param name="projectID"></param>
        public void StatRemoteWipeSumPay(int projectID)
        {
            // Adds up the RemoteWipe rows for the project and writes the totals into the winfo
            // table, as the existing summary says.
            dalFareWipeInfo.StatRemoteWipeSumPay(projectID);
        }
    }
}
