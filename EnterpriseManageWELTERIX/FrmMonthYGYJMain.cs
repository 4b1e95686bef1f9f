/*
 * Builds, queries and edits an employee performance summary grouped by month report. On load, the
 * combo box is filled with month reports and none is selected. The grid is filled through
 * ListYGYJ, filtered by the employee text box, and the statistic and save buttons go through the
 * authorization check. Statistic needs a report to be chosen: it runs StatisticYGYJ for that
 * report and then reloads the grid. Save sends each edited row to UpdateYGYJ and then marks the
 * table as unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Common;
using BusinessRules;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 员工业绩汇总表：按月报表统计，按员工查询，修改后保存
    /// </summary>
    public partial class FrmMonthYGYJMain : frmBaseChild
    {
        public FrmMonthYGYJMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Edits are tracked here until btnSave_Click accepts them. Each call to UGDataBind
        /// replaces this table, so a query or statistic run before saving drops any unsaved edits.
        /// </summary>
        private DataTable dtYGYJ = new DataTable();
        private SysAuthorization mySysAuthorization = new SysAuthorization();
        private BuMonthReport myBuMonthReport = new BuMonthReport();

        private void FrmMonthYGYJMain_Load(object sender, EventArgs e)
        {
            this.ControlDataBind();
            this.UGDataBind();
            //权限
            this.mySysAuthorization.AuthorizationControl("FrmMonthYGYJMain", this.btnStatistic, this.btnSave);
        }

        #region 数据绑定
        //数据绑定源
        public void UGDataBind()
        {
            // The employee filter is trimmed before it is passed on, so a box holding only spaces
            // sends an empty string.
            dtYGYJ = myBuMonthReport.ListYGYJ(this.txtEmployee.Text.Trim());

            this.UG1.DataSource = dtYGYJ;
            this.UG1.DataBind();
        }

        //月报表下拉框
        private void ControlDataBind()
        {
            DataSet ds = new DataSet();
            string strSQL = "SELECT MonthRepID, RepTitle FROM Ust_MonthReport ORDER BY StartDate DESC";
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, strSQL, ds, new string[] { "Ust_MonthReport" });

            this.cmbMonthReport.DisplayMember = "RepTitle";
            this.cmbMonthReport.ValueMember = "MonthRepID";
            this.cmbMonthReport.DataSource = ds.Tables[0];
            // Starts with no selection, so the first statistic run fails the check in
            // btnStatistic_Click until the user picks a report.
            this.cmbMonthReport.SelectedIndex = -1;
        }
        #endregion

        private void UG1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // These key columns stay in each row for UpdateYGYJ but are hidden in the grid.
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("ID")) this.UG1.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("MonthRepID")) this.UG1.DisplayLayout.Bands[0].Columns["MonthRepID"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectID")) this.UG1.DisplayLayout.Bands[0].Columns["ProjectID"].Hidden = true;
        }

        #region 统计，查询，保存
        private void btnStatistic_Click(object sender, EventArgs e)
        {
            if (this.cmbMonthReport.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择月报表，再进行统计！", "操作错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // SelectedValue is the MonthRepID of the chosen item, turned into a Guid through its
            // text.
            myBuMonthReport.StatisticYGYJ(new Guid(this.cmbMonthReport.SelectedValue.ToString()));
            MessageBox.Show("统计成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.UGDataBind();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.UGDataBind();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // GetChanges returns null when no row is added, modified or deleted.
            if (this.dtYGYJ.GetChanges() == null)
            {
                MessageBox.Show("数据没有做任何修改！", "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only rows in the Modified state are included. Added or deleted rows are not passed
            // to UpdateYGYJ.
            DataView dv = new DataView(this.dtYGYJ, null, null, DataViewRowState.ModifiedCurrent);
            foreach (DataRowView drv in dv)
            {
                myBuMonthReport.UpdateYGYJ(drv.Row);
            }
            // This runs only after every update returns. An exception stops the loop first, so the
            // rows stay marked as modified. Once it has run, a second save with no new edits gets
            // the no-change message.
            this.dtYGYJ.AcceptChanges();
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
