/*
 * Lists the rows of Ust_YearReport, newest year first, lets the user add a report with a title and
 * a year, and on a row double-click opens FrmYearReport for that row and then closes this form.
 * Load sets the year spinner to the current year, binds the grid, and then applies the
 * authorization to the add button. Each insert rebinds the grid from the database. The
 * double-click path expects OpenChildForm to leave the new report form as the MDI parent's active
 * child.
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
    /// 财务年终汇总表目录：新增年报表，双击打开财务年终汇总表
    /// </summary>
    public partial class FrmYearReportMain : frmBaseChild
    {
        public FrmYearReportMain()
        {
            InitializeComponent();
        }
        private DataTable dtYearReport = new DataTable();
        private SysAuthorization mySysAuthorization = new SysAuthorization();

        private void FrmYearReportMain_Load(object sender, EventArgs e)
        {
            // The designer limits the spinner to 2000–2100, so the current year must fall in that
            // range or setting Value throws.
            this.nudRepYear.Value = DateTime.Now.Year;
            this.UGDataBind();
            //权限
            this.mySysAuthorization.AuthorizationControl("FrmYearReportMain", this.btnAdd);
        }

        #region 数据绑定
        //数据绑定源
        public void UGDataBind()
        {
            DataSet ds = new DataSet();
            string strSQL = "SELECT YearRepID, RepTitle, RepYear FROM Ust_YearReport ORDER BY RepYear DESC";
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, strSQL, ds, new string[] { "Ust_YearReport" });

            // Copy gives a table that belongs to no DataSet, so the grid is bound to it rather
            // than to ds, which is disposed next.
            dtYearReport = ds.Tables[0].Copy();
            ds.Dispose();

            this.UG1.DataSource = dtYearReport;
            this.UG1.DataBind();
        }
        #endregion

        private void UG1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The key stays in the data for the double-click handler but is hidden from view; the
            // Exists check avoids an error if the column is not bound.
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("YearRepID")) this.UG1.DisplayLayout.Bands[0].Columns["YearRepID"].Hidden = true;
        }

        #region 新增
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A title of only spaces counts as empty, and the trimmed text is what gets stored.
            if (this.txtRepTitle.Text.Trim() == "")
            {
                MessageBox.Show("请先填写报表标题！", "操作错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string strSQL = "INSERT INTO Ust_YearReport (YearRepID, RepTitle, RepYear) VALUES (@YearRepID, @RepTitle, @RepYear)";
            // Each new row gets a fresh Guid as its key, and the decimal spinner value is cast to
            // int for RepYear.
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@YearRepID", Guid.NewGuid()),
                new SqlParameter("@RepTitle", this.txtRepTitle.Text.Trim()),
                new SqlParameter("@RepYear", (int)this.nudRepYear.Value)
            };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSQL, parameters);

            MessageBox.Show("新增成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Rebinding reloads every row, so the new report shows up in the year-descending
            // order.
            this.UGDataBind();
        }
        #endregion

        /// <summary>
        /// 双击打开年报表
        /// </summary>
        private void UG1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // A false result means no form was opened, so there is nothing to initialise.
            bool isAuthorized = MdiFunction.OpenChildForm((frmMDI)this.MdiParent, typeof(FrmYearReport), true, "FrmYearReportMain");
            if (!isAuthorized)
                return;
            // The cast relies on the just-opened report being the active MDI child.
            FrmYearReport frmReport = (FrmYearReport)this.MdiParent.ActiveMdiChild;
            // The Guid is rebuilt from the cell's string form; the key and title must be set
            // before InitialData uses them.
            frmReport.YearRepID = new Guid(e.Row.Cells["YearRepID"].Value.ToString());
            frmReport.RepTitle = e.Row.Cells["RepTitle"].Value.ToString();
            frmReport.InitialData();

            this.Close();
        }
    }
}
