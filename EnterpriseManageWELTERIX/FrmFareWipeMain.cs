/*
 * Lists the projects the current user may see in a grid, sets or clears their FareWipe audit flag,
 * and opens a chosen project's detail form. On load the grid is filled from a stored procedure
 * keyed by the user code, and the audit buttons are then passed to the authorization check. Both
 * audit handlers skip rows already in the target state, update each remaining row through
 * BuProject, then rebind the grid from the database. Double-clicking a row opens FrmFareWipe,
 * hands it the project ID with this grid's active row and scroll position, and closes this list.
 * UGScrollPosition accepts such a row index and scroll position to reposition the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;

using Common;
using Model;
using BusinessRules;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// FrmFareWipeMain 异地项目报销目录。
    /// </summary>
    public partial class FrmFareWipeMain : frmBaseChild
    {
        public FrmFareWipeMain()
        {
            InitializeComponent();
        }
        private DataTable dtProjectInfo = new DataTable();
        private SysAuthorization mySysAuthorization = new SysAuthorization();
        private BuProject myBuProject = new BuProject();

        private void FrmFareWipeMain_Load(object sender, EventArgs e)
        {
            this.UGDataBind();
            //权限
            this.mySysAuthorization.AuthorizationControl("FrmFareWipeMain", this.btnAudit, this.btnReverseAudit);
        }

        #region 数据绑定
        //数据绑定源
        public void UGDataBind()
        {
            DataSet ds = new DataSet();
            SqlParameter param = new SqlParameter("@UserCode", SystemDataCache.UserCode);
            // The first result set is stored under the name "Ust_ProjectInfo", so Tables[0] below
            // is that table.
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, "p_ListProjectInfoByUser", ds, new string[] { "Ust_ProjectInfo" }, param);

            // The copy is a standalone table not owned by ds, so it stays usable as the grid
            // source after ds is disposed; each rebind replaces the field.
            dtProjectInfo = ds.Tables[0].Copy();
            ds.Dispose();

            this.UG1.DataSource = dtProjectInfo;
            this.UG1.DataBind();
        }

        public void UGScrollPosition(int selectRowIndex, int scrollPosition)
        {
            //定位
            this.UG1.Rows[selectRowIndex].Activated = true;
            // Needs selectRowIndex within the current rows and at least one visible row, or the
            // indexers throw.
            this.UG1.DisplayLayout.RowScrollRegions[0].VisibleRows[0].RowScrollRegion.ScrollPosition = scrollPosition;
        }
        #endregion

        private void UG1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Only the columns of the designer band are shown; the other project columns are hidden.
            string[] hiddenKeys = new string[] { "ProjectID", "ProjectType", "SampleNumber", "ProjectMoney", "ProjectTotalMoney", "ContractTime", "Note",
                "ReplacePay", "IfInvoiced", "InvoiceNumber", "IfMoneyAccepted", "EncourageDetract", "PayNumber", "StatMark",
                "LocalWipe_Sum", "LocalWipe_IsAudit", "LocalWipe_Auditor", "FareWipe_Sum", "FareWipe_IsAudit", "FareWipe_Auditor",
                "OperationWipe_Sum", "OperationWipe_IsAudit", "OperationWipe_Auditor", "Payroll_Sum", "Payroll_IsAudit", "Payroll_Auditor",
                "Budget_IsAudit", "Budget_Auditor", "PayrollPrint", "PayrollPrint_Local" };
            foreach (string key in hiddenKeys)
            {
                // The Exists check skips keys missing from the result set instead of throwing.
                if (this.UG1.DisplayLayout.Bands[0].Columns.Exists(key)) this.UG1.DisplayLayout.Bands[0].Columns[key].Hidden = true;
            }
        }

        #region 审核，双击
        private void btnAudit_Click(object sender, EventArgs e)
        {
            if (this.UG1.Selected.Rows.Count == 0)
            {
                MessageBox.Show("请先选择一个项目，再进行审核！", "操作错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.UG1.Selected.Rows)
            {
                // A DBNull cell turns into "", and the || short-circuits so Convert.ToBoolean
                // never sees it: DBNull and false rows are audited, true rows are skipped.
                if (row.Cells["RemoteWipe_IsAudit"].Value.ToString() == "" || Convert.ToBoolean(row.Cells["RemoteWipe_IsAudit"].Value) != true)
                    myBuProject.UpdateAudit(int.Parse(row.Cells["ProjectID"].Value.ToString()), EmProjectAuditType.AuditType.FareWipe, true, SystemDataCache.UserName);
            }
            MessageBox.Show("审核成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Rebinding reloads every row from the database, so the grid shows the new flags but
            // the selection is reset.
            this.UGDataBind();
        }

        private void btnReverseAudit_Click(object sender, EventArgs e)
        {
            if (this.UG1.Selected.Rows.Count == 0)
            {
                MessageBox.Show("请先选择一个项目，再进行审核！", "操作错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.UG1.Selected.Rows)
            {
                // Mirror of the audit check: only rows whose flag is non-empty and true are
                // reversed, so DBNull and false rows are left alone.
                if (row.Cells["RemoteWipe_IsAudit"].Value.ToString() != "" && Convert.ToBoolean(row.Cells["RemoteWipe_IsAudit"].Value) == true)
                    myBuProject.UpdateAudit(int.Parse(row.Cells["ProjectID"].Value.ToString()), EmProjectAuditType.AuditType.FareWipe, false, SystemDataCache.UserName);
            }
            MessageBox.Show("反审核成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.UGDataBind();
        }

        /// <summary>
        /// 双击进入项目的差旅费报销单
        /// </summary>
        private void UG1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // A row with no ProjectID stops here with an error message before any form is opened.
            if (e.Row.Cells["ProjectID"].Value == null)
            {
                MessageBox.Show("当前选择的项目无效！", "查看项目信息出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A false result means the child form was not opened, so nothing else happens.
            bool isAuthorized = MdiFunction.OpenChildForm((frmMDI)this.MdiParent, typeof(FrmFareWipe), true, "FrmFareWipeMain");
            if (!isAuthorized)
                return;
            // Relies on OpenChildForm having made the new FrmFareWipe the active MDI child.
            FrmFareWipe frmfarewipe = (FrmFareWipe)this.MdiParent.ActiveMdiChild;
            frmfarewipe.ProjectID = int.Parse(e.Row.Cells["ProjectID"].Value.ToString());

            //保存父窗体行和滚动位置，以便返回时定位
            frmfarewipe.MainSelectRowIndex = this.UG1.DisplayLayout.ActiveRow.Index;
            frmfarewipe.MainScrollPosition = this.UG1.DisplayLayout.RowScrollRegions[0].VisibleRows[0].RowScrollRegion.ScrollPosition;

            // Runs only after ProjectID and the return position have been assigned.
            frmfarewipe.InitialData();

            this.Close();
        }
        #endregion
    }
}
