/*
 * Lists the projects visible to the current user in a grid, lets the user narrow the list, mark or
 * unmark each project's local reimbursement as audited, and open either its detail form or its
 * budget dialog. Load fills dtProjectInfo from the stored procedure p_ListProjectInfoByUser, then
 * AddImageColumn tags each row with a budget icon using IsHadBudget, which fetches its budget list
 * once and caches it in dtProjectHasBudget. btnQuery_Click replaces dtProjectInfo with the result
 * of p_QueryProjectInfo and goes through the same icon step before binding. The audit buttons
 * write flags through DataAudit and then reload through UGDataBind.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;

using Common;
using Model;
using BusinessRules;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    public partial class FrmLocalWipeMain : frmBaseChild
    {
        public FrmLocalWipeMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Grid source. UGDataBind and btnQuery_Click replace it with a copy of the first table of
        /// a freshly filled DataSet rather than editing it in place, so row references held from an
        /// earlier load go stale.
        /// </summary>
        private DataTable dtProjectInfo = new DataTable();
        /// <summary>
        /// Used only at Load, to pass the audit and reverse-audit buttons to the authorization
        /// check under this form's name.
        /// </summary>
        private SysAuthorization mySysAuthorization = new SysAuthorization();
        private BuProject myBuProject = new BuProject();

        //2014-09-22：增加：验证该项目是否已经制定预算
        private DataTable dtProjectHasBudget = null;
        /// <summary>
        /// WHERE fragment rebuilt by btnQuery_Click; every clause starts with "AND ", and an empty
        /// string means no text or date filter was entered.
        /// </summary>
        string strQueryCondition = "";
        /// <summary>
        /// Project type filter taken from the combo box's display text, not its ID; empty means no
        /// type filter.
        /// </summary>
        string strQueryProjectType = "";

        /// <summary>
        /// Grid data is loaded before the combo box is filled, and the authorization call runs
        /// last, after both.
        /// </summary>
        private void FrmOperationWipeMain_Load(object sender, EventArgs e)
        {
            this.UGDataBind();
            this.ControlDataBind();
            //权限
            this.mySysAuthorization.AuthorizationControl("FrmLocalWipeMain", this.btnAudit, this.btnReverseAudit);
        }

        #region 数据绑定
        //数据绑定源
        public void UGDataBind()
        {
            DataSet ds = new DataSet();
            SqlParameter param = new SqlParameter("@UserCode", SystemDataCache.UserCode);
            // The procedure receives only the current user's code, so the list is whatever that
            // user may see; the result table is mapped to the name Ust_ProjectInfo.
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, "p_ListProjectInfoByUser", ds, new string[] { "Ust_ProjectInfo" }, param);
            
            // Copy detaches the table from the DataSet, which lets the DataSet be disposed on the
            // next line while the grid keeps its data.
            dtProjectInfo = ds.Tables[0].Copy();
            ds.Dispose();

            //2014-09-22：增加：验证该项目是否已经制定预算
            this.AddImageColumn();

            // Binding happens after AddImageColumn so the grid's BudgetImage column finds its
            // bitmaps already in the table.
            this.UG1.DataSource = dtProjectInfo;
            this.UG1.DataBind();
        }

        /// <summary>
        /// 2014-09-22：增加：验证该项目是否已经制定预算
        /// </summary>
        private void AddImageColumn()
        {
            // Skips the work if the table already has the column; each newly copied result table
            // lacks it, so every load re-evaluates all rows.
            if (dtProjectInfo.Columns.Contains("BudgetImage"))
                return;

            //增加 “项目预算”图标的列
            DataColumn dcImages = new DataColumn("BudgetImage", typeof(System.Drawing.Bitmap));
            // Column type Bitmap matches the BudgetImage column type declared for the grid band.
            this.dtProjectInfo.Columns.Add(dcImages);

            //循环给每行列赋值
            int ProjectID=0;
            foreach (DataRow row in dtProjectInfo.Rows)
            {
                // int.Parse on ProjectID throws FormatException if the value is empty or DBNull,
                // which would abort the whole load.
                ProjectID=int.Parse(row["ProjectID"].ToString());
                if (!IsHadBudget(ProjectID))
                    row["BudgetImage"] = EnterpriseManageWELTERIX.Properties.Resources.budgetNo;
                else
                    row["BudgetImage"] = EnterpriseManageWELTERIX.Properties.Resources.budgetHad;
            }
            // Marks the icon assignments as accepted so that GetChanges on this table does not
            // report them as user edits.
            dtProjectInfo.AcceptChanges();
        }


        /// <summary>
        /// 2014-09-22：增加：验证该项目是否已经制定预算
        /// </summary>
        /// <param name="iProjectID"></param>
        /// <returns></returns>
        private bool IsHadBudget(int iProjectID)
        {
            // The budget list is fetched once per form instance and then reused for every later
            // load and query, so a budget created while this form is open keeps showing the "no
            // budget" icon until the form is opened again.
            if (dtProjectHasBudget == null)
            {
                DataSet dataset = new DataSet();
                SqlParameter param1 = new SqlParameter("@UserCode", SystemDataCache.UserCode);
                // Passes null table names, so the result lands in the DataSet's first table under
                // its default name.
                SQLHelper.FillDataset(DataBaseConnection.ConnectionString, "p_ListProjectInfoForBudget", dataset, null, param1);
                dtProjectHasBudget = dataset.Tables[0].Copy();
            }


            DataView dv = dtProjectHasBudget.DefaultView;
            // The table's shared DefaultView is refiltered on each call; for ID 42 the filter is
            // "ProjectID=42", and any matching row means a budget exists.
            dv.RowFilter = "ProjectID=" + iProjectID;
            if (dv.Count > 0)
                return true;
            else
                return false;
        }

        //数据绑定源
        private void ControlDataBind()
        {
            // Fills the type combo from Sys_ProjectType in ID order, pairing each type's display
            // text with its integer ID.
            ComboBoxItem comboBoxItem;

            //项目类型：
            this.cmbProjectType.Items.Clear();
            string sqlSystem = "SELECT * FROM Sys_ProjectType ORDER BY ID";
            DataSet dataSetSys = new DataSet();
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, sqlSystem, dataSetSys, new string[] { "Sys_ProjectType" });
            // With no rows the combo is left empty, because it was already cleared above.
            if (dataSetSys.Tables[0].Rows.Count == 0)
                return;
            foreach (DataRow row in dataSetSys.Tables[0].Rows)
            {
                comboBoxItem = new ComboBoxItem(row["ProjectType"].ToString(), int.Parse(row["ID"].ToString()));
                this.cmbProjectType.Items.Add(comboBoxItem);
            }


        }

        /// <summary>
        /// Restores a row and scroll position of the kind UG1_DoubleClickRow hands to FrmLocalWipe
        /// as MainSelectRowIndex and MainScrollPosition; an index past the last row throws.
        /// </summary>
        public void UGScrollPosition(int selectRowIndex, int scrollPosition)
        {
            //定位
            this.UG1.Rows[selectRowIndex].Activated = true;
            this.UG1.DisplayLayout.RowScrollRegions[0].VisibleRows[0].RowScrollRegion.ScrollPosition = scrollPosition;
        }
        #endregion 

        /// <summary>
        /// The total amount column is shown only to users of type MA. The other columns are hidden
        /// only when the bound table actually returns them, because the Exists check avoids an
        /// error when a key is absent.
        /// </summary>
        private void UG1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            if (SystemDataCache.UserType != Model.EmUserType.UserType.MA)
            {
                this.UG1.DisplayLayout.Bands[0].Columns["ProjectTotalMoney"].Hidden = true;
            }
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectID")) this.UG1.DisplayLayout.Bands[0].Columns["ProjectID"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("ReplacePay")) this.UG1.DisplayLayout.Bands[0].Columns["ReplacePay"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("IfInvoiced")) this.UG1.DisplayLayout.Bands[0].Columns["IfInvoiced"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("InvoiceNumber")) this.UG1.DisplayLayout.Bands[0].Columns["InvoiceNumber"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("ContractTime")) this.UG1.DisplayLayout.Bands[0].Columns["ContractTime"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("EncourageDetract")) this.UG1.DisplayLayout.Bands[0].Columns["EncourageDetract"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("PayNumber")) this.UG1.DisplayLayout.Bands[0].Columns["PayNumber"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("RemoteWipe_Sum")) this.UG1.DisplayLayout.Bands[0].Columns["RemoteWipe_Sum"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("RemoteWipe_IsAudit")) this.UG1.DisplayLayout.Bands[0].Columns["RemoteWipe_IsAudit"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("RemoteWipe_Auditor")) this.UG1.DisplayLayout.Bands[0].Columns["RemoteWipe_Auditor"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("Budget_IsAudit")) this.UG1.DisplayLayout.Bands[0].Columns["Budget_IsAudit"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("Budget_Auditor")) this.UG1.DisplayLayout.Bands[0].Columns["Budget_Auditor"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("FareWipe_Sum")) this.UG1.DisplayLayout.Bands[0].Columns["FareWipe_Sum"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("OperationWipe_Sum")) this.UG1.DisplayLayout.Bands[0].Columns["OperationWipe_Sum"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("Payroll_Sum")) this.UG1.DisplayLayout.Bands[0].Columns["Payroll_Sum"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("IfMoneyAccepted")) this.UG1.DisplayLayout.Bands[0].Columns["IfMoneyAccepted"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("StatMark")) this.UG1.DisplayLayout.Bands[0].Columns["StatMark"].Hidden = true;
        }

        #region 保存，审核，取消
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.dtProjectInfo.GetChanges() == null && this.dtProjectInfo.GetChanges() == null && this.dtProjectInfo.GetChanges() == null)
            {
                MessageBox.Show("数据没有做任何修改！", "删除失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataView dv = new DataView(this.dtProjectInfo, null, null, DataViewRowState.ModifiedCurrent);
            foreach (DataRowView drv in dv)
            {
                DataUpdate(drv.Row);
            }

            dv = new DataView(this.dtProjectInfo, null, null, DataViewRowState.Deleted);
            foreach (DataRowView drv in dv)
            {
                DataDelete(int.Parse(drv["ProjectID"].ToString()));
            }
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.UGDataBind();
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            // At least one selected row is required; cells are not selectable because the designer
            // sets the click action to row select.
            if (this.UG1.Selected.Rows.Count == 0)
            {
                MessageBox.Show("请先选择一个项目，再进行审核！", "操作错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.UG1.Selected.Rows)
            {
                // An empty value (DBNull prints as "") is tested first because Convert.ToBoolean
                // throws on DBNull. Rows that are already audited are skipped, so their recorded
                // auditor is kept.
                if (row.Cells["LocalWipe_IsAudit"].Value.ToString() == "" || Convert.ToBoolean(row.Cells["LocalWipe_IsAudit"].Value) != true)
                    DataAudit(int.Parse(row.Cells["ProjectID"].Value.ToString()),true);
            }
            // The success message appears however many rows were actually changed, and the reload
            // lists the user's full project set again, discarding any query filter and the current
            // selection.
            MessageBox.Show("审核成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                // Only rows currently marked true are reverted; empty or false rows are left
                // alone. DataAudit still records the current user as the auditor.
                if (row.Cells["LocalWipe_IsAudit"].Value.ToString() != "" && Convert.ToBoolean(row.Cells["LocalWipe_IsAudit"].Value) == true) 
                    DataAudit(int.Parse(row.Cells["ProjectID"].Value.ToString()), false);
            }
            MessageBox.Show("反审核成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.UGDataBind();

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.dtProjectInfo.GetChanges() != null)
            {
                //提示是否取消
                if (MessageBox.Show("数据已经被修改，请问是否真的取消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    this.dtProjectInfo.RejectChanges();
                    this.Close();
                }
                else
                    return;
            }
            else
                this.Close();
        }


        /// <summary>
        /// 双击进入详细条目
        /// </summary>
        private void UG1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // A double-click on the budget icon also raises this row event; returning here leaves
            // that case to UG1_DoubleClickCell.
            if (e.Row.Cells["BudgetImage"].IsActiveCell)
                return;


            if (e.Row.Cells["ProjectID"].Value == null)
            {
                MessageBox.Show("当前选择的项目无效！", "查看项目信息出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // When OpenChildForm returns false, nothing is opened. Otherwise the code casts the
            // active MDI child, relying on the newly opened FrmLocalWipe being that child.
            bool isAuthorized=MdiFunction.OpenChildForm((frmMDI)this.MdiParent, typeof(FrmLocalWipe), true, "FrmLocalWipeMain");
            if (!isAuthorized)
                return;
            FrmLocalWipe frmlocalwipe = (FrmLocalWipe)this.MdiParent.ActiveMdiChild;
            frmlocalwipe.ProjectID = int.Parse(e.Row.Cells["ProjectID"].Value.ToString());

            //保存父窗体行和滚动位置，以便返回时定位
            frmlocalwipe.MainSelectRowIndex = this.UG1.DisplayLayout.ActiveRow.Index;
            // Together with the active row index set just above, this saves the first scroll
            // region's position so the list can be restored later through UGScrollPosition.
            frmlocalwipe.MainScrollPosition = this.UG1.DisplayLayout.RowScrollRegions[0].VisibleRows[0].RowScrollRegion.ScrollPosition;

            // InitialData is called only after ProjectID and both positions are set, so it can use
            // them.
            frmlocalwipe.InitialData();

            // This list form closes itself, so returning to it means opening it again.
            this.Close();

        }



        /// <summary>
        /// 双击“项目预算”单元格查看预算
        /// </summary>
        private void UG1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // Only the budget icon column reacts to double-click here; other cells are handled by
            // UG1_DoubleClickRow.
            if (e.Cell.Column.Key != "BudgetImage")
                return;


            if (e.Cell.Row.Cells["ProjectID"].Value == null)
            {
                MessageBox.Show("当前选择的项目无效！", "查看项目信息出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Opens the budget dialog modally for this project's ID, number and name, centered on
            // this form. The icon column is not refreshed after the dialog closes.
            frmProjectBudget f = new frmProjectBudget();
            f.ProjectID = int.Parse(e.Cell.Row.Cells["ProjectID"].Value.ToString());
            f.ProjectNumber = e.Cell.Row.Cells["ProjectNumber"].Value.ToString();
            f.ProjectName = e.Cell.Row.Cells["ProjectName"].Value.ToString();

            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);



        }
        #endregion

        #region 查询
        private void btnQuery_Click(object sender, EventArgs e)
        {

            strQueryCondition = "";
            strQueryProjectType = "";

            if (this.txtProjectNumber.Text != "")
                strQueryCondition = strQueryCondition + "AND ProjectNumber like '%" + EscapeSqlValue(txtProjectNumber.Text) + "%'";
            if (this.txtProjectNumberClient.Text != "")
                strQueryCondition = strQueryCondition + "AND ProjectNumber_Client like '%" + EscapeSqlValue(txtProjectNumberClient.Text) + "%'";
            if (this.txtProjectName.Text != "")
                strQueryCondition = strQueryCondition + "AND ProjectName like '%" + EscapeSqlValue(txtProjectName.Text) + "%'";
            if (this.txtClientCompany.Text != "")
                strQueryCondition = strQueryCondition + "AND ClientCompany like '%" + EscapeSqlValue(txtClientCompany.Text) + "%'";
            if (this.txtSupervise.Text != "")
                strQueryCondition = strQueryCondition + "AND (MainSupervise like '%" + EscapeSqlValue(txtSupervise.Text) + "%' OR AidanceSupervise like '%" + EscapeSqlValue(txtSupervise.Text) + "%')";

            // A picker still at its designer default of 2010-01-01 counts as "not set", so that
            // exact date can never be used as a bound. A start date of 2014-03-05 adds "AND
            // ContractTime >= '2014-03-05'".
            if (this.dtpStartDate.Value != System.Convert.ToDateTime("2010-01-01"))
                strQueryCondition = strQueryCondition + "AND ContractTime >= '" + dtpStartDate.Value.ToString("yyyy-MM-dd") + "'";
            if (this.dtpEndDate.Value != System.Convert.ToDateTime("2010-01-01"))
                strQueryCondition = strQueryCondition + "AND ContractTime <= '" + dtpEndDate.Value.ToString("yyyy-MM-dd") + "'";

            if (this.cmbProjectType.Text != "") strQueryProjectType = this.cmbProjectType.Text;


            // The query runs only when at least one text, date or type condition was given.
            if (strQueryCondition == "" && strQueryProjectType == "")
            {
                MessageBox.Show("请先填写查询条件！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            DataSet ds = new DataSet();

            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@Where", strQueryCondition),
				new SqlParameter("@ProjectType", strQueryProjectType),
                new SqlParameter("@UserCode", SystemDataCache.UserCode)
			};
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, "p_QueryProjectInfo", ds, new string[] { "Ust_ProjectInfo" }, parameters);

            // Same pipeline as UGDataBind: copy the result table, add the icons (reusing the
            // cached budget list), then rebind.
            dtProjectInfo = ds.Tables[0].Copy();


            //2014-09-22：增加：验证该项目是否已经制定预算
            this.AddImageColumn();

            this.UG1.DataSource =dtProjectInfo;
            this.UG1.DataBind();



            ds.Dispose();
        }

        //转义查询条件中的单引号
        private static string EscapeSqlValue(string value)
        {
            return value.Replace("'", "''");
        }
        #endregion

        #region 增删改
        //修改数据
        private void DataUpdate(DataRow row)
        {
            string strSQL = "UPDATE Ust_ProjectInfo set ProjectNumber=@ProjectNumber, ProjectNumber_Client=@ProjectNumber_Client, ProjectName=@ProjectName, ProjectType=@ProjectType, SampleNumber=@SampleNumber, ProjectMoney=@ProjectMoney, ClientCompany=@ClientCompany, ClientLink=@ClientLink, City=@City, DealTime=@DealTime, MainSupervise=@MainSupervise, AidanceSupervise=@AidanceSupervise WHERE ProjectID=@ProjectID";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@ProjectID", int.Parse(row["ProjectID"].ToString())),
				new SqlParameter("@ProjectNumber", row["ProjectNumber"].ToString()),
				new SqlParameter("@ProjectNumber_Client", row["ProjectNumber_Client"].ToString()),
				new SqlParameter("@ProjectName", row["ProjectName"].ToString()),
				new SqlParameter("@ProjectType", row["ProjectType"].ToString()),
                new SqlParameter("@SampleNumber", row["SampleNumber"]),
                new SqlParameter("@ProjectMoney", row["ProjectMoney"]),
				new SqlParameter("@ClientCompany", row["ClientCompany"].ToString()),
				new SqlParameter("@ClientLink", row["ClientLink"].ToString()),
                new SqlParameter("@City", row["City"].ToString()),
                new SqlParameter("@DealTime", Convert.ToDateTime(row["DealTime"].ToString())),
				new SqlParameter("@MainSupervise", row["MainSupervise"].ToString()),
                new SqlParameter("@AidanceSupervise", row["AidanceSupervise"].ToString())
			};

            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSQL, parameters);
        }

        //删除数据
        void DataDelete(int projectID)
        {
            string strSQL = "DELETE FROM Ust_ProjectInfo WHERE ProjectID = @ProjectID";
            SqlParameter parameter = new SqlParameter("@ProjectID", projectID);
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSQL, parameter);
        }


        //审核
        void DataAudit(int projectID, bool isAudit)
        {
            // The same statement serves both audit (true) and reverse audit (false), and in both
            // cases stamps the current user name as auditor. Each call runs separately, so a
            // failure partway through a multi-row selection leaves the rows already processed
            // updated.
            string strSQL = "update Ust_ProjectInfo set LocalWipe_IsAudit=@IsAudit, LocalWipe_Auditor=@Auditor where ProjectID=@ProjectID";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@IsAudit", isAudit),
				new SqlParameter("@Auditor", SystemDataCache.UserName),
                new SqlParameter("@ProjectID", projectID)
			};

            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSQL, parameters);
        }
        #endregion 
    }
}
