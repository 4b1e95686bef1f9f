/*
 * Lists the month reports, lets the user add one, and opens the chosen report on double-click. On
 * load, UGDataBind fills the grid from Ust_MonthReport, newest StartDate first, and the add button
 * is passed to the authorization check. btnAdd_Click checks the title and date range, inserts a
 * row, then calls UGDataBind again so the new report shows in the grid. Double-clicking a row
 * calls OpenReport, and this form closes only when that call returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;

using Common;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 月报表目录：新增月报表，双击打开公司运营月报表
    /// </summary>
    public partial class FrmMonthReportMain : frmBaseChild
    {
        public FrmMonthReportMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Grid source. UGDataBind replaces it on every reload.
        /// </summary>
        private DataTable dtMonthReport = new DataTable();
        private SysAuthorization mySysAuthorization = new SysAuthorization();

        private void FrmMonthReportMain_Load(object sender, EventArgs e)
        {
            this.UGDataBind();
            //权限：新增月报表属公司运营情况月报表模块（访问员劳务费目录同此）
            this.mySysAuthorization.AuthorizationControl("FrmMonthReportMain", this.btnAdd);
        }

        #region 数据绑定
        //数据绑定源
        public void UGDataBind()
        {
            DataSet ds = new DataSet();
            string strSQL = "SELECT MonthRepID, RepTitle, StartDate, EndDate FROM Ust_MonthReport ORDER BY StartDate DESC";
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, strSQL, ds, new string[] { "Ust_MonthReport" });

            // The copy belongs to no DataSet, so disposing ds on the next line leaves the grid's
            // table untouched.
            dtMonthReport = ds.Tables[0].Copy();
            ds.Dispose();

            this.UG1.DataSource = dtMonthReport;
            this.UG1.DataBind();
        }
        #endregion

        private void UG1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // MonthRepID stays in the table for OpenReport but is hidden from the user. The Exists
            // check guards against a source without that column.
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("MonthRepID")) this.UG1.DisplayLayout.Bands[0].Columns["MonthRepID"].Hidden = true;
        }

        #region 新增
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A title made only of spaces trims to empty and is rejected too.
            if (this.txtRepTitle.Text.Trim() == "")
            {
                MessageBox.Show("请先填写报表标题！", "操作错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the date parts are compared, so a start and end on the same day pass.
            if (this.dtpEndDate.Value.Date < this.dtpStartDate.Value.Date)
            {
                MessageBox.Show("结束时间不能早于开始时间！", "操作错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Each insert gets a fresh Guid key. Titles are not checked for duplicates, so two
            // reports may share a title.
            string strSQL = "INSERT INTO Ust_MonthReport (MonthRepID, RepTitle, StartDate, EndDate) VALUES (@MonthRepID, @RepTitle, @StartDate, @EndDate)";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@MonthRepID", Guid.NewGuid()),
                new SqlParameter("@RepTitle", this.txtRepTitle.Text.Trim()),
                new SqlParameter("@StartDate", this.dtpStartDate.Value.Date),
                new SqlParameter("@EndDate", this.dtpEndDate.Value.Date)
            };
            // The dates are sent without their time part, matching the check above.
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSQL, parameters);

            MessageBox.Show("新增成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.UGDataBind();
        }
        #endregion

        /// <summary>
        /// 双击打开月报表
        /// </summary>
        private void UG1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // When OpenReport returns false, this list stays open.
            if (!OpenReport(e.Row))
                return;

            this.Close();
        }

        /// <summary>
        /// 打开所选行的报表，无权限时返回false
        /// </summary>
        protected virtual bool OpenReport(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            // The return value decides whether the report form may be opened. The class name is
            // passed to OpenChildForm along with the target form type.
            bool isAuthorized = MdiFunction.OpenChildForm((frmMDI)this.MdiParent, typeof(LaborMothlyReport), true, "FrmMonthReportMain");
            if (!isAuthorized)
                return false;
            // This relies on the form just opened being the active MDI child. If it is not, the
            // cast throws.
            LaborMothlyReport frmReport = (LaborMothlyReport)this.MdiParent.ActiveMdiChild;
            // The key is rebuilt from the row's text. A cell that is not a Guid string makes this
            // throw.
            frmReport.MonthRepID = new Guid(row.Cells["MonthRepID"].Value.ToString());
            frmReport.RepTitle = row.Cells["RepTitle"].Value.ToString();
            // The report's ID and title are set before InitialData is called.
            frmReport.InitialData();
            return true;
        }
    }
}
