/*
 * Stores off-site project expense claims in Ust_FareWipeInfo and their five detail tables, and
 * keeps claim and project totals in step. A claim header is added and its new WInfoID returned;
 * headers can also be updated by that ID, audited, or deleted together with all their detail rows.
 * Detail rows of each kind are keyed by WInfoID plus ID and share the private Add and Delete
 * helpers. StatRemoteWipeSumPay recomputes the totals; DataDelete runs it itself, while callers
 * must run it after the other detail changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 异地项目报销单（Ust_FareWipeInfo）及其明细：长途交通、市内交通、其他费用、经营费、发放
    /// </summary>
    public class UstFareWipeInfo
    {
        /// <summary>
        /// Header columns written on insert and update. SumPay is set only by StatRemoteWipeSumPay,
        /// and IsAudit only by UpdateAudit.
        /// </summary>
        static readonly string[] InfoColumns = { "ProjectID", "ProjectNumber", "ProjectName", "TravelCity", "SampleNumber", "Leader",
            "MainSupervise", "AidanceSupervise", "Visitor", "StartDate", "EndDate", "DayNumber" };
        /// <summary>
        /// Composite key of every detail row: the owning claim and the row's ID. Add inserts both,
        /// so the caller must fill ID in the row before inserting.
        /// </summary>
        static readonly string[] Keys = { "WInfoID", "ID" };
        static readonly string[] LongTrafficColumns = { "OrderID", "TravelDate", "StartPlace", "EndPlace", "Vehicle", "UnitPrice", "Number", "PayMoney", "Note" };
        static readonly string[] InCityColumns = { "OrderID", "TravelDate", "Subject", "PayMoney", "Note" };
        /// <summary>
        /// Shared by the other-cost and operation-cost tables, which are written with the same
        /// columns.
        /// </summary>
        static readonly string[] CostColumns = { "OrderID", "Subject", "UnitPrice", "Number", "PayMoney", "Note" };
        static readonly string[] PayrollColumns = { "OrderID", "Name", "SampleNumber", "UnitPrice", "BlankOutNumber", "RegularNumber", "ShouldPay",
            "DetractTax", "DetractOtherMoney", "EncourageMoney", "ConfirePay", "SignAccept", "Note" };

        /// <summary>
        /// 添加报销单，返回新的 WInfoID
        /// </summary>
        public int DataAdd(DataRow row)
        {
            // The insert and LAST_INSERT_ID run as one batch on one connection, so the id read is
            // the one this insert produced. The SELECT is the batch's only result set, so it
            // becomes the first table.
            DataTable table = Db.Query("INSERT INTO Ust_FareWipeInfo(" + string.Join(", ", InfoColumns) + ") VALUES(@" + string.Join(", @", InfoColumns)
                + "); SELECT LAST_INSERT_ID()", Db.Params(row, InfoColumns));
            return Convert.ToInt32(table.Rows[0][0]);
        }

        /// <summary>
        /// 更新报销单
        /// </summary>
        public void DataUpdate(DataRow row, int currentWInfoID)
        {
            string sql = "UPDATE Ust_FareWipeInfo SET ";
            for (int i = 0; i < InfoColumns.Length; i++)
                sql += (i > 0 ? ", " : "") + InfoColumns[i] + "=@" + InfoColumns[i];
            SqlParameter[] parameters = Db.Params(row, InfoColumns);
            // The WHERE parameter is appended after the column parameters; WInfoID comes from the
            // argument, not from the row.
            Array.Resize(ref parameters, parameters.Length + 1);
            parameters[parameters.Length - 1] = new SqlParameter("@WInfoID", currentWInfoID);
            Db.Execute(sql + " WHERE WInfoID=@WInfoID", parameters);
        }

        /// <summary>
        /// 删除报销单及其明细，再重算项目的 RemoteWipe_Sum
        /// </summary>
        public void DataDelete(int winfoID)
        {
            // The project is looked up before deleting, because the header row that holds
            // ProjectID is gone afterwards.
            DataTable claim = Db.Query("SELECT ProjectID FROM Ust_FareWipeInfo WHERE WInfoID=@WInfoID", new SqlParameter("@WInfoID", winfoID));
            // Detail tables are emptied before the header, all in one batch on one connection.
            Db.Execute("DELETE FROM Ust_FareWipe_LongTraffic WHERE WInfoID=@WInfoID; DELETE FROM Ust_FareWipe_InCity WHERE WInfoID=@WInfoID; "
                + "DELETE FROM Ust_FareWipe_Other WHERE WInfoID=@WInfoID; DELETE FROM Ust_FareWipe_Operation WHERE WInfoID=@WInfoID; "
                + "DELETE FROM Ust_FareWipe_Payroll WHERE WInfoID=@WInfoID; DELETE FROM Ust_FareWipeInfo WHERE WInfoID=@WInfoID",
                new SqlParameter("@WInfoID", winfoID));
            // When no claim had this WInfoID, the deletes match nothing and no totals are
            // recomputed.
            if (claim.Rows.Count > 0)
                StatRemoteWipeSumPay(Convert.ToInt32(claim.Rows[0][0]));
        }

        /// <summary>
        /// 审核报销单，有此单时返回 true
        /// </summary>
        public bool UpdateAudit(int winfoID, bool status)
        {
            return Db.Execute("UPDATE Ust_FareWipeInfo SET IsAudit=@IsAudit WHERE WInfoID=@WInfoID",
                new SqlParameter("@IsAudit", status), new SqlParameter("@WInfoID", winfoID)) > 0;
        }

        /// <summary>
        /// Each detail kind uses the same three calls. Add inserts the keys plus the columns,
        /// Update matches rows on WInfoID and ID from the row, and Delete takes the two keys as
        /// arguments.
        /// </summary>
        public void DataAdd_LongTraffic(DataRow row) { Add("Ust_FareWipe_LongTraffic", row, LongTrafficColumns); }
        public void DataUpdate_LongTraffic(DataRow row) { Db.Update("Ust_FareWipe_LongTraffic", row, Keys, LongTrafficColumns); }
        public void DataDelete_LongTraffic(int id, int winfoID) { Delete("Ust_FareWipe_LongTraffic", id, winfoID); }

        public void DataAdd_InCity(DataRow row) { Add("Ust_FareWipe_InCity", row, InCityColumns); }
        public void DataUpdate_InCity(DataRow row) { Db.Update("Ust_FareWipe_InCity", row, Keys, InCityColumns); }
        public void DataDelete_InCity(int id, int winfoID) { Delete("Ust_FareWipe_InCity", id, winfoID); }

        public void DataAdd_Other(DataRow row) { Add("Ust_FareWipe_Other", row, CostColumns); }
        public void DataUpdate_Other(DataRow row) { Db.Update("Ust_FareWipe_Other", row, Keys, CostColumns); }
        public void DataDelete_Other(int id, int winfoID) { Delete("Ust_FareWipe_Other", id, winfoID); }

        public void DataAdd_Operation(DataRow row) { Add("Ust_FareWipe_Operation", row, CostColumns); }
        public void DataUpdate_Operation(DataRow row) { Db.Update("Ust_FareWipe_Operation", row, Keys, CostColumns); }
        public void DataDelete_Operation(int id, int winfoID) { Delete("Ust_FareWipe_Operation", id, winfoID); }

        /// <summary>
        /// 报销单的发放记录
        /// </summary>
        public DataTable ListPayroll(int winfoID)
        {
            return Db.Query("SELECT * FROM Ust_FareWipe_Payroll WHERE WInfoID=@WInfoID ORDER BY OrderID", new SqlParameter("@WInfoID", winfoID));
        }
        public void DataAdd_Payroll(DataRow row) { Add("Ust_FareWipe_Payroll", row, PayrollColumns); }
        public void DataUpdate_Payroll(DataRow row) { Db.Update("Ust_FareWipe_Payroll", row, Keys, PayrollColumns); }
        public void DataDelete_Payroll(int id, int winfoID) { Delete("Ust_FareWipe_Payroll", id, winfoID); }

        /// <summary>
        /// 项目车费（长途交通、市内交通、其他费用）存入 FareWipe_Sum
        /// </summary>
        public void DataStat_FareWipeSumPay(int projectID)
        {
            // Copies the Fare column of view v_ProjectCost onto the project's FareWipe_Sum. A
            // project with no row in the view is left unchanged, because the join matches nothing.
            Db.Execute("UPDATE Ust_ProjectInfo p JOIN v_ProjectCost c ON c.ProjectID=p.ProjectID SET p.FareWipe_Sum=c.Fare WHERE p.ProjectID=@ProjectID",
                new SqlParameter("@ProjectID", projectID));
        }

        /// <summary>
        /// 各报销单五张明细的合计存入其 SumPay，项目的合计存入 RemoteWipe_Sum
        /// </summary>
        public void StatRemoteWipeSumPay(int projectID)
        {
            // The first statement gives each claim of the project the sum of PayMoney over four
            // detail tables plus ConfirePay over its payroll rows. IFNULL turns an empty table's
            // NULL sum into 0. The second statement runs after it in the same batch, so the
            // project total adds up the freshly updated SumPay values. Example: a claim with
            // long-distance 300, in-city 50 and payroll 200, and the other tables empty, gets
            // SumPay 550.
            Db.Execute("UPDATE Ust_FareWipeInfo w SET SumPay="
                + "(SELECT IFNULL(SUM(PayMoney),0) FROM Ust_FareWipe_LongTraffic WHERE WInfoID=w.WInfoID)"
                + "+(SELECT IFNULL(SUM(PayMoney),0) FROM Ust_FareWipe_InCity WHERE WInfoID=w.WInfoID)"
                + "+(SELECT IFNULL(SUM(PayMoney),0) FROM Ust_FareWipe_Other WHERE WInfoID=w.WInfoID)"
                + "+(SELECT IFNULL(SUM(PayMoney),0) FROM Ust_FareWipe_Operation WHERE WInfoID=w.WInfoID)"
                + "+(SELECT IFNULL(SUM(ConfirePay),0) FROM Ust_FareWipe_Payroll WHERE WInfoID=w.WInfoID) WHERE w.ProjectID=@ProjectID; "
                + "UPDATE Ust_ProjectInfo SET RemoteWipe_Sum=(SELECT IFNULL(SUM(SumPay),0) FROM Ust_FareWipeInfo WHERE ProjectID=@ProjectID) WHERE ProjectID=@ProjectID",
                new SqlParameter("@ProjectID", projectID));
        }

        /// <summary>
        /// Example: for the in-city table this inserts WInfoID, ID, OrderID, TravelDate, Subject,
        /// PayMoney and Note from the row.
        /// </summary>
        private static void Add(string table, DataRow row, string[] columns)
        {
            string[] all = new string[columns.Length + 2];
            Keys.CopyTo(all, 0);
            columns.CopyTo(all, 2);
            Db.Insert(table, row, all);
        }

        private static void Delete(string table, int id, int winfoID)
        {
            // Both keys must match, so an ID is deleted only within the given claim.
            Db.Execute("DELETE FROM " + table + " WHERE WInfoID=@WInfoID AND ID=@ID", new SqlParameter("@WInfoID", winfoID), new SqlParameter("@ID", id));
        }
    }
}
