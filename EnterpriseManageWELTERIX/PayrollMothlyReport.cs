/*
 * Shows one monthly payroll report in an editable grid, filled from the Ust_Month_Payroll rows
 * that carry its MonthRepID. The Load handler does nothing, so a caller must set MonthRepID,
 * RepTitle, StartDate and EndDate and then call InitialData. BindUG reads the report's stored
 * rows; when there are none, it first copies matching project payroll rows and fare payroll rows
 * for the date range into that table. tableMonthReportTable is the shared state: BindUG and the
 * query button replace it, the grid edits it, and Save and Back read its change tracking. Save
 * writes edited rows back by ID, and Back asks before discarding unsaved edits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    public partial class PayrollMothlyReport : frmBaseChild
    {
        /// <summary>
        /// 月报表ID
        /// </summary>
        private Guid monthRepID = Guid.Empty;
        /// <summary>
        /// InitialData shows this as the grid title, and it is also the title passed to
        /// ExcelExport.
        /// </summary>
        private string repTitle;
        private string startDate;
        private string endDate;

        /// <summary>
        /// 月度报表
        /// </summary>
        DataTable tableMonthReportTable = new DataTable();
        /// <summary>
        /// Guid.Empty is the default, and while it stays empty InitialData loads nothing.
        /// </summary>
        public Guid MonthRepID
        {
            get { return monthRepID; }
            set { monthRepID = value; }
        }
        public string RepTitle
        {
            get { return repTitle; }
            set { repTitle = value; }
        }
        public string StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }
        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        public PayrollMothlyReport()
        {
            InitializeComponent();
        }

        private void FrmMonthReport_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// With an empty MonthRepID the title label and grid keep the designer's content, so the
        /// properties must be set before this call.
        /// </summary>
        public void InitialData()
        {
            if (monthRepID.Equals(Guid.Empty)) return;
            lblRepTitle.Text = repTitle;
            BindUG();
        }

        private void BindUG()
        {
            // Clearing first means that if no rows turn up, even after the inserts, the grid is
            // bound to this now-empty table instead of showing the previous rows.
            tableMonthReportTable.Clear();
            DataSet ds = new DataSet();
            String sd = StartDate;
            // StartDate and EndDate must contain a space; only the text before the first space is
            // kept and later parsed by Convert.ToDateTime. For "A B" this gives "A". With no
            // space, IndexOf returns -1 and Substring throws, even when the stored-rows branch
            // below is taken.
            Int32 pos1 = sd.IndexOf(' ');
            String startDate = sd.Substring(0, pos1);
            String ed = EndDate;
            Int32 pos2 = ed.IndexOf(' ');
            String endDate = ed.Substring(0, pos2);

            SqlParameter sqlparame = new SqlParameter("@MonthRepID", monthRepID);
            String sql = "SELECT * from Ust_Month_Payroll WHERE MonthRepID=@MonthRepID ORDER BY ID";
            // Rows already stored for this report are used as they are, without the date range.
            // The source tables are copied only while the report has no rows.
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, sql, ds, new string[] { "ProjectInfo" }, sqlparame);

            if (ds.Tables[0].Rows.Count > 0)
            {
                tableMonthReportTable = ds.Tables[0].Copy();
            }
            else
            {
                ///明细
                SqlParameter[] payrollParams = new SqlParameter[]
                {
                    new SqlParameter("@DealTime",Convert.ToDateTime(startDate)),
                    new SqlParameter("@MonthRepID", monthRepID),
                    new SqlParameter("@CompleteTime",Convert.ToDateTime(endDate))
                };
                // Copies each Ust_PayrollWipe row of a project whose DealTime is on or after the
                // start date and whose CompleteTime is on or before the end date. Each copy gets a
                // fresh ID and this MonthRepID.
                String sql1 = "insert into Ust_Month_Payroll select * from (select newid() as ID, @MonthRepID as MonthRepID, b.ProjectID, b.ProjectNumber,b.ProjectName,b.OrderID,b.Name,b.SampleNumber,b.UnitPrice,b.BlankOutNumber,b.RegularNumber,b.ShouldPay,b.DetractTax,b.DetractOtherMoney,b.EncourageMoney,b.ConfirePay, b.SignAccept,b.Note,a.DealTime ,a.CompleteTime from dbo.Ust_ProjectInfo a join dbo.Ust_PayrollWipe b  on a.ProjectID=b.ProjectID  where a.DealTime>=@DealTime and a.CompleteTime<=@CompleteTime) as xx";
                SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, sql1, ds, new string[] { "ProjectInfo" }, payrollParams);

                ///费用明细
                SqlParameter[] farePayrollParams = new SqlParameter[]
                {
                      new SqlParameter("@DealTime",Convert.ToDateTime(startDate)),
                     new SqlParameter("@MonthRepID", monthRepID),
                      new SqlParameter("@CompleteTime",Convert.ToDateTime(endDate))
                };

                // Second source: fare payroll rows, reached from the project through
                // Ust_FareWipeInfo and matched on WInfoID, with the same date test. Both sets of
                // rows land in the same report.
                String sql2 = "insert into Ust_Month_Payroll select * from (    select newid() as ID, @MonthRepID as MonthRepID, a.ProjectID, a.ProjectNumber,a.ProjectName,c.OrderID,c.Name,c.SampleNumber,c.UnitPrice,c.BlankOutNumber,c.RegularNumber,c.ShouldPay,c.DetractTax,c.DetractOtherMoney,c.EncourageMoney,c.ConfirePay,c.SignAccept,c.Note ,a.DealTime,a.CompleteTime  from Ust_ProjectInfo a join Ust_FareWipeInfo b on a.ProjectID=b.ProjectID join Ust_FareWipe_Payroll c on c.WInfoID=b.WInfoID  where a.DealTime>=@DealTime and a.CompleteTime<=@CompleteTime) as ff";
                SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, sql2, ds, new string[] { "ProjectInfo" }, farePayrollParams);

                SqlParameter sqlparame1 = new SqlParameter("@MonthRepID", monthRepID);
                String sql3 = "SELECT * from Ust_Month_Payroll WHERE MonthRepID=@MonthRepID ORDER BY ID";
                // Re-reading after the inserts is what brings the new rows and their generated IDs
                // into the DataSet. DataUpdate later matches rows on that ID.
                SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, sql3, ds, new string[] { "ProjectInfo" }, sqlparame1);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    tableMonthReportTable = ds.Tables[0].Copy();
                }
            }
            UG1.DataSource = tableMonthReportTable;
            UG1.DataBind();
        }

        /// <summary>
        /// Runs when the grid binds. SELECT * brings project columns that the designer's band does
        /// not list, and the Exists checks keep this from failing when a column is absent.
        /// </summary>
        private void UG1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //隐藏ID列表示
            if (UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectID"))
                UG1.DisplayLayout.Bands[0].Columns["ProjectID"].Hidden = true;
            if (UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectNumber"))
                UG1.DisplayLayout.Bands[0].Columns["ProjectNumber"].Hidden = true;
            if (UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectName"))
                UG1.DisplayLayout.Bands[0].Columns["ProjectName"].Hidden = true;
        }

        /// <summary>
        /// 和项目列表一样，本界面此处无介入
        /// </summary>
        private void UG1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
        }

        /// <summary>
        /// 保存劳务费明细
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only rows edited since the last AcceptChanges are visited, in the table the grid
            // shows, which the query button replaces with its results.
            DataView dv = new DataView(tableMonthReportTable, "", "", DataViewRowState.ModifiedCurrent);
            foreach (DataRowView item in dv)
            {
                // A modified row always has an Original version, so every row the view returns
                // passes this test.
                if (item.Row.HasVersion(DataRowVersion.Original))
                {
                    DataUpdate(item.Row);
                }
            }
            // Marks all rows unchanged, so btnBack's GetChanges check no longer sees the edits
            // just written.
            tableMonthReportTable.AcceptChanges();
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 报表统计
        /// </summary>
        private void btnStatistic_Click(object sender, EventArgs e)
        {
            // Runs p_StaMonthReport for this MonthRepID, then BindUG re-reads the report into the
            // grid.
            DataStat();
            MessageBox.Show("计算成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            BindUG();
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // These names follow the designer's band columns in the same order; the project
            // columns hidden in UG1_InitializeLayout are left out.
            String[] exportColumnName =
                {
                "OrderID",//序号
                "Name",//姓名
                "SampleNumber",//样本量
                "UnitPrice",//单价
                "BlankOutNumber",//作废
                "RegularNumber",//合格
                "ShouldPay",//应发
                "DetractTax",//扣税
                "DetractOtherMoney",//扣除
                "EncourageMoney",//奖励
                "ConfirePay",//实发
                "SignAccept",//签收
                "Note"//备注
                };
            // The export reads from UG1 rather than from tableMonthReportTable.
            ExcelExport ep = new ExcelExport(UG1, 
                repTitle,
                exportColumnName);
            ep.ExportMethod();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // GetChanges returns null when no row has been edited, added or deleted since the last
            // AcceptChanges, so an untouched report closes without asking.
            if (this.tableMonthReportTable.GetChanges() != null)
            {
                if (MessageBox.Show("数据已经被修改，请问是否放弃保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                    == DialogResult.Yes)
                {
                    // Rejecting before closing drops the unsaved edits from the table. Answering
                    // No returns early and keeps the form open with the edits in place.
                    tableMonthReportTable.RejectChanges();
                    MdiFunction.OpenChildForm((IMdiForm)MdiParent, typeof(FrmMonthPayrollMain), false);
                    this.Close();
                }
                else
                {
                    return;
                }
            }
            else
            {
                MdiFunction.OpenChildForm((IMdiForm)MdiParent, typeof(FrmMonthPayrollMain), false);
                this.Close();
            }
        }

        /// <summary>
        /// 更改劳务费明细
        /// </summary>
        private void DataUpdate(DataRow row)
        {
            // Overwrites every editable column with the row's current values, keyed by the row's
            // ID. Project, report and date columns are left as stored.
            string sql = "UPDATE Ust_Month_Payroll SET OrderID=@OrderID, Name=@Name, SampleNumber=@SampleNumber, UnitPrice=@UnitPrice, BlankOutNumber=@BlankOutNumber, RegularNumber=@RegularNumber, ShouldPay=@ShouldPay, DetractTax=@DetractTax, DetractOtherMoney=@DetractOtherMoney, EncourageMoney=@EncourageMoney, ConfirePay=@ConfirePay, SignAccept=@SignAccept, Note=@Note WHERE ID=@ID";
            SqlParameter[] sqlparams ={
                                      new SqlParameter("@ID", row["ID"]),
                                      new SqlParameter("@OrderID", row["OrderID"]),
                                      new SqlParameter("@Name", row["Name"]),
                                      new SqlParameter("@SampleNumber", row["SampleNumber"]),
                                      new SqlParameter("@UnitPrice", row["UnitPrice"]),
                                      new SqlParameter("@BlankOutNumber", row["BlankOutNumber"]),
                                      new SqlParameter("@RegularNumber", row["RegularNumber"]),
                                      new SqlParameter("@ShouldPay", row["ShouldPay"]),
                                      new SqlParameter("@DetractTax", row["DetractTax"]),
                                      new SqlParameter("@DetractOtherMoney", row["DetractOtherMoney"]),
                                      new SqlParameter("@EncourageMoney", row["EncourageMoney"]),
                                      new SqlParameter("@ConfirePay", row["ConfirePay"]),
                                      new SqlParameter("@SignAccept", row["SignAccept"]),
                                      new SqlParameter("@Note", row["Note"])
                                  };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, sql, sqlparams);
        }

        /// <summary>
        /// 统计数据
        /// </summary>
        private void DataStat()
        {
            SqlParameter sqlparam = new SqlParameter("@MonthRepID", monthRepID);
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, "p_StaMonthReport", sqlparam);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            string sql = "";
            List<SqlParameter> queryParams = new List<SqlParameter>();
            // Each filter begins with AND so it can follow the report's own condition in any
            // combination.
            if (txtSupervise.Text != "")
            {
                sql += "AND Name like @Name ";
                // Wildcards on both sides match the typed text anywhere in the name.
                queryParams.Add(new SqlParameter("@Name", "%" + txtSupervise.Text + "%"));
            }
            // Both pickers are set to 2010-01-01 in the designer, so a picker left at that value
            // adds no date condition.
            if (dtpStartDate.Value != Convert.ToDateTime("2010-01-01"))
                sql += "AND DealTime >= '" + dtpStartDate.Value.ToString("yyyy-MM-dd") + "'";
            if (dtpEndDate.Value != Convert.ToDateTime("2010-01-01"))
                sql += "AND CompleteTime <= '" + dtpEndDate.Value.ToString("yyyy-MM-dd") + "'";
            // At least one condition is required; an empty filter would list the whole report.
            if (sql == "")
            {
                MessageBox.Show("请先填写查询条件！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DataSet ds = new DataSet();
                string strSql = "SELECT * FROM Ust_Month_Payroll ";
                if (sql != "")
                {
                    // MonthRepID is always added as the first condition, so a query only returns
                    // rows of this report.
                    strSql = strSql + "Where MonthRepID=@MonthRepID " + sql;
                    queryParams.Add(new SqlParameter("@MonthRepID", monthRepID));
                    SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, strSql, ds, new string[] { "ProjectInfo" }, queryParams.ToArray());
                }
                else 
                {
                    SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, strSql, ds, new string[] { "ProjectInfo" }, queryParams.ToArray());
                }           
                // Results replace tableMonthReportTable as the grid's data source, so Save and
                // Back see the edits made to them.
                tableMonthReportTable = ds.Tables[0].Copy();
                this.UG1.DataSource = tableMonthReportTable;
                this.UG1.DataBind();
                // ds can be disposed here because Copy gave the grid a separate table that is not
                // part of ds.
                ds.Dispose();
            }
          
        }
    }
}
