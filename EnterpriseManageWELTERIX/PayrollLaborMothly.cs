/*
 * A monthly labor payroll form. The caller sets StartDate, EndDate, MonthRepID and RepTitle, then
 * calls InitialData, which loads the payroll rows for that date range into UG1 through
 * tableMonthReportTable. That table is shared by querying, saving, exporting and going back. The
 * Query button reloads it from the date pickers, Save writes edited PrepaidExpenses values back to
 * the database row by row, and Back leaves for FrmMonthPayrollMain after checking for unsaved
 * edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Model;
using BusinessRules;
using Common;
using System.Data.SqlClient;
using DataAccess;


namespace EnterpriseManageWELTERIX
{
    public partial class PayrollLaborMothly : frmBaseChild
    {
        private System.ComponentModel.IContainer components = null;

        private BuMonthReport myBuMonthReport = new BuMonthReport();

        private Guid monthRepID = Guid.Empty;

        private string repTitle;
        public string RepTitle
        {
            get { return repTitle; }
            set { repTitle = value; }
        }

        private DateTime startDate;
        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        private DateTime endDate;
        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }


        public Guid MonthRepID
        {
            get { return monthRepID; }
            set { monthRepID = value; }
        }

        /// <summary>
        /// Starts as an empty table so that GetChanges in btnBack_Click returns null, rather than
        /// failing, before any data is loaded.
        /// </summary>
        private DataTable tableMonthReportTable = new DataTable();

        #region 窗体加载
        public PayrollLaborMothly()
        {

            InitializeComponent();

        }

        private void FrmMonthReport_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// StartDate and EndDate must be set first, because a DateTimePicker throws when its Value
        /// is earlier than its MinDate, and a default DateTime is earlier.
        /// </summary>
        public void InitialData()
        {
            dtpStartDate.Value = startDate;
            dtpEndDate.Value = endDate;

            // With no report ID the pickers still get the dates, but the title and grid are left
            // untouched.
            if (monthRepID.Equals(Guid.Empty))
                return;

            lblRepTitle.Text = repTitle;

            BindUG();
        }

        private void BindUG()
        {

            // Reads the fields rather than the pickers, which hold the same dates because
            // InitialData has just copied them.
            tableMonthReportTable = myBuMonthReport.QueryMonthPayroll(startDate, endDate);

            UG1.DataSource = tableMonthReportTable;
            UG1.DataBind();

        }

        private void UG1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

            if (UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectID"))
                UG1.DisplayLayout.Bands[0].Columns["ProjectID"].Hidden = true;
            if (UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectNumber"))
                UG1.DisplayLayout.Bands[0].Columns["ProjectNumber"].Hidden = true;
            if (UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectName"))
                UG1.DisplayLayout.Bands[0].Columns["ProjectName"].Hidden = true;

        }

        #endregion

        private void UG1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {

        }

        #region 保存

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only rows edited since the last AcceptChanges appear in this view; added and deleted
            // rows are left out.
            DataView dv1 = new DataView(tableMonthReportTable, null, null, DataViewRowState.ModifiedCurrent);

            foreach (DataRowView row in dv1)
            {

                // Compares the current value with the original value. A row whose edits touched
                // only other columns is skipped, and so is a row edited from 100 to 120 and back
                // to 100.
                if (row.Row.HasVersion(DataRowVersion.Original) &&
                    !object.Equals(row.Row["PrepaidExpenses", DataRowVersion.Default], row.Row["PrepaidExpenses", DataRowVersion.Original]))
                {

                    DataUpdate(row.Row);

                }

            }

            // Makes the current values the new originals, so a later Save does not write them
            // again and Back finds no pending changes. If DataUpdate throws, this line is not
            // reached and the edits stay pending.
            tableMonthReportTable.AcceptChanges();

            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region 导出

        private void btnExport_Click(object sender, EventArgs e)
        {

            // Note, DealTime and CompleteTime are not in the list of column keys passed with the
            // title.
            ExcelExport excelExport = new ExcelExport(this.UG1,
                this.repTitle, new string[] { "RowID",
                                          "ProjectNumber",
                                          "ProjectName",
                                          "Name",
                                          "SampleNumber",                   
                                          "UnitPrice",
                                          "BlankOutNumber",
                                          "RegularNumber", 
                                          "ShouldPay", 
                                          "DetractTax",
                                          "DetractOtherMoney",
                                          "EncourageMoney",
                                          "ConfirePay",
                                          "SignAccept"});
            excelExport.ExportMethod();
        }

        #endregion

        #region 返回

        private void btnBack_Click(object sender, EventArgs e)
        {
            // GetChanges returns null when no row has been added, edited or deleted since the last
            // AcceptChanges.
            if (tableMonthReportTable.GetChanges() != null)
            {
                if (MessageBox.Show("数据已经被修改，请问是否放弃保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Reverts the edits before the form closes.
                    tableMonthReportTable.RejectChanges();

                    MdiFunction.OpenChildForm((this.MdiParent as frmMDI), typeof(FrmMonthPayrollMain), false);

                    this.Close();
                }
                else
                    return;
            }
            else
            {
                MdiFunction.OpenChildForm((this.MdiParent as frmMDI), typeof(FrmMonthPayrollMain), false);

                this.Close();
            }
        }

        #endregion

        #region 数据库操作

        private void DataUpdate(DataRow row)
        {
            // Uses the row's ID column as the key, which is why that column is hidden in the grid
            // rather than removed.
            string sqlText = "UPDATE Ust_Month_YYQK SET PrepaidExpenses=@PrepaidExpenses WHERE ID=@ID";

            SqlParameter[] parms ={       
                                  new SqlParameter("@ID",  row["ID"]),
                                  new SqlParameter("@PrepaidExpenses",  row["PrepaidExpenses"])
                              };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, sqlText, parms);

        }

        private void DataStat()
        {

            // Passes the report ID to the stored procedure p_StaMonthReport, which runs with no
            // result read back.
            SqlParameter parm1 = new SqlParameter("@MonthRepID", monthRepID);

            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, "p_StaMonthReport", parm1);

        }



        #endregion

        private void btnQuery_Click(object sender, EventArgs e)
        {

            // Replaces the shared table, so unsaved edits in the previous table are dropped. Later
            // saves and checks use the new table.
            tableMonthReportTable = myBuMonthReport.QueryMonthPayroll(dtpStartDate.Value, dtpEndDate.Value);

            if (txtName.Text.Trim() != "")
            {                
                // Doubles single quotes so the name stays inside the filter's string literal; for
                // example O'Neil becomes Name like '%O''Neil%'.
                string strFilter = string.Format("Name like '%{0}%'", txtName.Text.Replace("'", "''"));

                // Sorts by RowID. Both branches bind views over the same table, so grid edits
                // still reach tableMonthReportTable.
                DataView dv = new DataView(tableMonthReportTable, strFilter, "RowID", DataViewRowState.CurrentRows);
                UG1.DataSource = dv;
                UG1.DataBind();
            }
            else
            {
                UG1.DataSource = tableMonthReportTable.DefaultView;
                UG1.DataBind();
            }

        }

        /// <summary>
        /// Hides the key columns that come with the query results.
        /// </summary>
        private void UG1_InitializeLayout_1(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            if (UG1.DisplayLayout.Bands[0].Columns.Exists("ID"))
                UG1.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            if (UG1.DisplayLayout.Bands[0].Columns.Exists("MonthRepID"))
                UG1.DisplayLayout.Bands[0].Columns["MonthRepID"].Hidden = true;
            if (UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectID"))
                UG1.DisplayLayout.Bands[0].Columns["ProjectID"].Hidden = true;

            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
        }
    }
}
