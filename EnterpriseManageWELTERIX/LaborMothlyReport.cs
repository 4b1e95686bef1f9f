/*
 * Shows the operating figures of one monthly report in a grid and lets the user change the prepaid
 * expenses, recalculate the report or export it. A caller sets MonthRepID and RepTitle and then
 * calls InitialData, which loads the report's rows into tableMonthReportTable and binds them to
 * UG1. Save and Back both rely on the row states of that table to find edits. Recalculation runs a
 * stored procedure for the same report ID and then reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using BusinessRules;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    public partial class LaborMothlyReport : frmBaseChild//公司运营月报表
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Guid.Empty means no report is chosen, and InitialData loads nothing while it stays
        /// empty.
        /// </summary>
        Guid monthRepID = Guid.Empty;
        /// <summary>
        /// Backs the grid, and its row states tell Save and Back what was edited. BindUG replaces
        /// it with a copy of each new query result.
        /// </summary>
        DataTable tableMonthReportTable = new DataTable();

        public LaborMothlyReport()
        {
            InitializeComponent();
        }

        private void FrmMonthReport_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The constructor and the Load handler load nothing, so the caller must set MonthRepID and
        /// RepTitle before calling this.
        /// </summary>
        public void InitialData()
        {
            if (monthRepID.Equals(Guid.Empty)) return;

            lblRepTitle.Text = repTitle;

            BindUG();
        }

        private void BindUG()
        {
            // If the query returns no table, this cleared table is bound again, so the grid shows
            // no rows.
            tableMonthReportTable.Clear();//清空table

            DataSet monthDs = new DataSet();
            SqlParameter paraInit = new SqlParameter("@MonthRepID", monthRepID);

            // The inner join drops report rows whose ProjectID has no project record. ProfitRate
            // becomes text, for example 0.1234 → 12.34 → 12.3 → "12.3%", so it is not a number
            // column.
            string strProcInit = "SELECT ID, MonthRepID, OrderID, a.ProjectID, a.ProjectNumber, a.ProjectName, a.ProjectTotalMoney, a.EncourageDetract, a.FareWipe_Sum, a.OperationWipe_Sum, a.Payroll_Sum, SuperviseFare, PrepaidExpenses, Tax, Profit, CONCAT(CAST(ProfitRate*100 AS DECIMAL(10,1)), '%') as ProfitRate, a.Note ,b.DealTime	,b.CompleteTime  from Ust_Month_YYQK  a join dbo.Ust_ProjectInfo b  on a.ProjectID=b.ProjectID WHERE MonthRepID=@MonthRepID ORDER BY OrderID";

            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, strProcInit, monthDs, new String[] { "Month_YYQK" }, paraInit);

            if (monthDs.Tables.Count > 0) tableMonthReportTable = monthDs.Tables[0].Copy();

            UG1.DataSource = tableMonthReportTable;
            UG1.DataBind();

            // BindUG runs again after each recalculation, and without this the sum rows would be
            // added twice.
            UG1.DisplayLayout.Bands[0].Summaries.Clear();//先清空，再添加
            UG1.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, UG1.DisplayLayout.Bands[0].Columns["ProjectTotalMoney"],
                                              Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);//合计
            UG1.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, UG1.DisplayLayout.Bands[0].Columns["Profit"],
                                                                            Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);//合计
        }

        /// <summary>
        /// The query returns these key columns, but the designed band has no place for them; Exists
        /// guards the case where they are not yet bound.
        /// </summary>
        private void UG1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            if (UG1.DisplayLayout.Bands[0].Columns.Exists("ID")) UG1.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            if (UG1.DisplayLayout.Bands[0].Columns.Exists("MonthRepID")) UG1.DisplayLayout.Bands[0].Columns["MonthRepID"].Hidden = true;
            if (UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectID")) UG1.DisplayLayout.Bands[0].Columns["ProjectID"].Hidden = true;
        }

        private void UG1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {

        }

        ///<summary>
        ///月报表ID
        ///<summary>
        public Guid MonthRepID
        {
            get { return monthRepID; }
            set { monthRepID = value; }
        }

        string repTitle;

        public string RepTitle
        {
            get { return repTitle; }
            set { repTitle = value; }
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only rows edited since the last accept are listed, so added or deleted rows are
            // never written back.
            DataView modifiedDv = new DataView(tableMonthReportTable, null,
                                            null, DataViewRowState.ModifiedCurrent);

            foreach(DataRowView drv in modifiedDv)
            {
                if(drv.Row.HasVersion(System.Data.DataRowVersion.Original))
                {
                    // Only PrepaidExpenses is compared and written, so edits to other cells are
                    // discarded at the next accept. object.Equals also compares DBNull values.
                    if(!object.Equals(drv.Row["PrepaidExpenses",System.Data.DataRowVersion.Default],
                        drv.Row["PrepaidExpenses",System.Data.DataRowVersion.Original]))
                    {
                        DataUpdate(drv.Row);
                    }
                }
            }
            // This marks every row unchanged, including rows that were never written, so Back will
            // not warn about them. It is not reached if an update throws.
            tableMonthReportTable.AcceptChanges();
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        //结算
        private void btnStatistic_Click(object sender, EventArgs e)
        {
            // Edits that were not saved are lost, because BindUG clears the table after the
            // procedure recalculates.
            DataStat();
            MessageBox.Show("计算成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            BindUG();
        }

        //Excel导出
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The names are column keys of the bound table.
            ExcelExport excelExport = new ExcelExport(UG1, repTitle,
                              new string[] { "ProjectNumber", "ProjectName", "ProjectTotalMoney", "EncourageDetract", "FareWipe_Sum", 
                                  "OperationWipe_Sum", "Payroll_Sum", "SuperviseFare", "PrepaidExpenses", 
                                  "Tax", "Profit", "ProfitRate", "Note" });

            excelExport.ExportMethod();

        }

        //返回
        private void btnBack_Click(object sender, EventArgs e)
        {
            // A non-null result means that at least one row was added, changed or deleted since
            // the last accept.
            if (tableMonthReportTable.GetChanges() != null)
            {
                if (MessageBox.Show("数据已经被修改，请问是否放弃保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    tableMonthReportTable.RejectChanges();
                    MdiFunction.OpenChildForm((frmMDI)this.MdiParent, typeof(FrmMonthReportMain), false);
                    this.Close();
                }
                else
                {
                    return;
                }

            }
            else
            {
                MdiFunction.OpenChildForm((frmMDI)this.MdiParent, typeof(FrmMonthReportMain), false);
                this.Close();
            }
        }

        private void DataUpdate(DataRow row)
        {
            // The row is matched by ID alone, and only this one column is written.
            string strProc = "UPDATE Ust_Month_YYQK SET PrepaidExpenses=@PrepaidExpenses WHERE ID=@ID";

            SqlParameter[] paraInit = new SqlParameter[]{
                                                        new SqlParameter("@ID",row["ID"]),
                                                        new SqlParameter("@PrepaidExpenses",row["PrepaidExpenses"])
                                                        };

            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strProc, paraInit);
            
        }

        private void DataStat()
        {
            SqlParameter paraMonthRepID = new SqlParameter("@MonthRepID", monthRepID);
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, "p_StaMonthReport", paraMonthRepID);
        }
    }
}
