/*
 * Keeps the inherited report directory and changes only what opening a row does. It opens a
 * PayrollMothlyReport child, copies the row's ID, title and dates onto it, then loads it.
 */
using System;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 访问员劳务费目录：与月报表目录相同，双击打开访问员劳动报表
    /// </summary>
    public partial class FrmMonthPayrollMain : FrmMonthReportMain
    {
        public FrmMonthPayrollMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开所选行的访问员劳动报表，起止时间以文本传入
        /// </summary>
        protected override bool OpenReport(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            // A false result ends here and is passed back to the caller.
            bool isAuthorized = MdiFunction.OpenChildForm((frmMDI)this.MdiParent, typeof(PayrollMothlyReport), true, "FrmMonthPayrollMain");
            if (!isAuthorized)
                return false;
            // The cast assumes OpenChildForm left the report as the active MDI child.
            PayrollMothlyReport frmReport = (PayrollMothlyReport)this.MdiParent.ActiveMdiChild;
            frmReport.MonthRepID = new Guid(row.Cells["MonthRepID"].Value.ToString());
            frmReport.RepTitle = row.Cells["RepTitle"].Value.ToString();
            // ToString() with no pattern writes the date in the current culture's format.
            frmReport.StartDate = Convert.ToDateTime(row.Cells["StartDate"].Value).ToString();
            frmReport.EndDate = Convert.ToDateTime(row.Cells["EndDate"].Value).ToString();
            frmReport.InitialData();
            return true;
        }
    }
}
