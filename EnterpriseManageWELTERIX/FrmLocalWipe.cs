/*
 * Edits the local reimbursement of one project: a project header, an operating cost grid and a
 * payroll grid, each bound to a DataTable loaded for the current projectID. The caller sets
 * ProjectID, and the main list's row and scroll position, and then calls InitialData. InitialData
 * fills the header from Ust_ProjectInfo, binds both grids and shows totals read from the database.
 * Grid edits stay in the DataTables, and cell handlers keep the derived amounts in step;
 * btnSave_Click turns the row states into SQL deletes, inserts and updates, runs a stored
 * procedure and reloads. Payroll rows can be copied into another project through the static
 * selPayrollIDS array, and the operating costs can be exported to an Excel sheet.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using BusinessRules;
using Common;
using Excel = Microsoft.Office.Interop.Excel;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    public partial class FrmLocalWipe : frmBaseChild
    {
        #region Private field
        /// <summary>
        /// 权限管理对象
        /// </summary>
        SysAuthorization mySysAuthorization = new SysAuthorization();
        /// <summary>
        /// 项目业务对象
        /// </summary>
        BuProject myBuProject = new BuProject();
        /// <summary>
        /// 劳务费业务对象
        /// </summary>
        BuPayroll myBuPayroll = new BuPayroll();
        /// <summary>
        /// 项目编号
        /// </summary>
        private int projectID = 0;
        /// <summary>
        /// 记录项目的数据表
        /// </summary>
        private DataTable tableProjectInfo = new DataTable();
        /// <summary>
        /// 运作费数据表
        /// </summary>
        private DataTable tableOperationWipe = new DataTable();
        /// <summary>
        /// 劳务费数据表
        /// </summary>
        private DataTable tablePayrollWipe = new DataTable();
        /// <summary>
        /// 主窗体当前行号
        /// </summary>
        private int mainSelectRowIndex = 0;
        /// <summary>
        /// 主窗体滚动条位置
        /// </summary>
        private int mainScrollPosition = 0;
        #endregion

        #region Constructor
        public FrmLocalWipe()
        {
            InitializeComponent();
            // Each grid is handed to an UltraGridPromptMsg only after InitializeComponent, because
            // the grid fields are null before that call. The two objects are not kept in fields.
            UltraGridPromptMsg msg = new UltraGridPromptMsg(UGOperation);
            UltraGridPromptMsg msgTwo = new UltraGridPromptMsg(UGPayroll);
        }
        #endregion

        #region Event Handler
        private void FrmLocalWipe_Load(object sender, EventArgs e)
        {
            // The save and export buttons are passed to the authorization object under the key
            // FrmLocalWipeMain, the same type that btnBack_Click returns to.
            mySysAuthorization.AuthorizationControl("FrmLocalWipeMain", btnSave, btnExport);
        }
        #endregion

        #region Public Property

        /// <summary>
        /// 设置或获取项目ID
        /// </summary>
        public int ProjectID
        {
            // Setting the ID only stores it. Nothing loads until InitialData runs, and both
            // InitialData and StatisticTableSum do nothing while the ID is 0.
            get { return projectID; }
            set { projectID = value; }
        }

        /// <summary>
        /// 用于打开劳务费子窗体
        /// </summary>
        public static int[,] selPayrollIDS;

        /// <summary>
        /// 设置或获取主窗体当前行号
        /// </summary>
        public int MainSelectRowIndex
        {
            // Stored only so that it can be handed back to FrmLocalWipeMain.UGScrollPosition when
            // the user leaves through btnBack_Click with no pending grid changes.
            get
            {
                return mainSelectRowIndex;
            }
            set
            {
                mainSelectRowIndex = value;
            }
        }
        /// <summary>
        /// 设置或获取主窗体滚动条位置
        /// </summary>
        public int MainScrollPosition
        {
            // Passed together with MainSelectRowIndex to UGScrollPosition, so the main list
            // returns to the row and scroll offset it had before.
            get
            {
                return mainScrollPosition;
            }
            set
            {
                mainScrollPosition = value;
            }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitialData()
        {
            // An ID of 0 means no project has been set, so the header, both grids and the totals
            // keep whatever they already show.
            if (projectID == 0) return;
            
            #region 加载任务信息
            DataSet ds = new DataSet();
            SqlParameter parameterProject = new SqlParameter("@ProjectID", projectID);
            // The query takes the project through @ProjectID, and FillDataset names the result
            // table ProjectInfo inside the DataSet.
            SQLHelper.FillDataset(
                DataBaseConnection.ConnectionString,
                CommandType.Text,
                "SELECT * from Ust_ProjectInfo WHERE ProjectID=@ProjectID",
                ds,
                new string[] { "ProjectInfo" },   //自定义返回的数据集名称
                parameterProject);               //参数

            // The form keeps its own copy of the result. When no table comes back,
            // tableProjectInfo keeps its previous contents, and the Rows[0] reads below expect at
            // least one row.
            if (ds.Tables.Count > 0)
                tableProjectInfo = ds.Tables[0].Copy();

            ctxtProjectNumber.Text = tableProjectInfo.Rows[0]["ProjectNumber"].ToString();
            ctxtProjectName.Text = tableProjectInfo.Rows[0]["ProjectName"].ToString();
            ctxtClientCompany.Text = tableProjectInfo.Rows[0]["ClientCompany"].ToString();
            // ClientLink, MainSupervise, AidanceSupervise and LocalWipe_Sum may be NULL in the
            // database, and each NULL shows as an empty box.
            ctxtClientLink.Text = Convert.IsDBNull(tableProjectInfo.Rows[0]["ClientLink"]) ? "" : tableProjectInfo.Rows[0]["ClientLink"].ToString();
            ctxtMainSupervise.Text = Convert.IsDBNull(tableProjectInfo.Rows[0]["MainSupervise"]) ? "" : tableProjectInfo.Rows[0]["MainSupervise"].ToString();
            ctxtAidanceSupervise.Text = Convert.IsDBNull(tableProjectInfo.Rows[0]["AidanceSupervise"]) ? "" : tableProjectInfo.Rows[0]["AidanceSupervise"].ToString();
            ctxtLocalSum.Text = Convert.IsDBNull(tableProjectInfo.Rows[0]["LocalWipe_Sum"]) ? "" : tableProjectInfo.Rows[0]["LocalWipe_Sum"].ToString();

            // A NULL PayrollPrint_Local leaves chkPrint as it was. When this code changes Checked,
            // chkPrint_CheckedChanged runs and writes the flag back into the same project row.
            if (!Convert.IsDBNull(tableProjectInfo.Rows[0]["PayrollPrint_Local"]))
            {
                if (Convert.ToBoolean(tableProjectInfo.Rows[0]["PayrollPrint_Local"]))
                    chkPrint.Checked = true;
                else
                    chkPrint.Checked = false;
            }
            #endregion

            // The header table has to be loaded before the grids, because the AfterRowInsert
            // handlers copy ProjectNumber and ProjectName from its first row.
            BindUGOperation();
            BindUGPayroll();

            // The totals are read from the database, not from the grid rows, so they show saved
            // amounts only. After a save, InitialData runs again and the totals catch up.
            StatisticTableSum();
        }
        #endregion

        #region Private Methods

        #region 基本方法
        /// <summary>
        /// 绑定运作费数据表
        /// </summary>
        private void BindUGOperation()
        { 
            // Clear empties the old table, but the reference is then replaced by a fresh copy of
            // the query result. The grid is therefore bound to a new DataTable with no pending
            // changes. ORDER BY OrderID makes the rows arrive in the order of the 序号 column.
            tableOperationWipe.Clear();
            DataSet ds = new DataSet();
            SqlParameter parameterProject = new SqlParameter("@ProjectID", projectID);
            SQLHelper.FillDataset(
                DataBaseConnection.ConnectionString,
                CommandType.Text,
                "SELECT * from Ust_OperationWipe WHERE ProjectID=@ProjectID ORDER BY OrderID",
                ds,
                new string[] { "OperationWipe" },   
                parameterProject);          

            if (ds.Tables.Count > 0)
                tableOperationWipe = ds.Tables[0].Copy();

            // DataSource has to be assigned again, because tableOperationWipe now points to a
            // different object than the one bound before.
            UGOperation.DataSource = tableOperationWipe;
            UGOperation.DataBind();
        }
        /// <summary>
        /// 绑定劳务费数据表
        /// </summary>
        private void BindUGPayroll()
        {
            tablePayrollWipe.Clear();
            // The payroll rows come from BuPayroll.ListByProjectID. The paste handler reads its
            // source project through the same call, so both tables have the same column layout.
            tablePayrollWipe = myBuPayroll.ListByProjectID(projectID);

            UGPayroll.DataSource = tablePayrollWipe;
            UGPayroll.DataBind();
        }
        /// <summary>
        /// 统计数据表合计
        /// </summary>
        private void StatisticTableSum()
        { 
            if(projectID==0) return;
            
            //统计运作费数据表
            DataSet ds = new DataSet();
            SqlParameter parameterProject = new SqlParameter("@ProjectID", projectID);
            // SUM returns one row even when the project has no rows, and that row holds NULL. The
            // DBNull test turns this case into an empty box; any other value is shown with a ￥
            // prefix.
            SQLHelper.FillDataset(
                DataBaseConnection.ConnectionString,
                CommandType.Text,
                "SELECT SUM(PayMoney) PayMoney FROM Ust_OperationWipe WHERE ProjectID=@ProjectID",
                ds, null, parameterProject);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && !Convert.IsDBNull(ds.Tables[0].Rows[0]["PayMoney"]))
                ctxtOperationSum.Text = "￥" + ds.Tables[0].Rows[0]["PayMoney"].ToString();
            else
                ctxtOperationSum.Text = "";

            //统计劳务费数据表
            ds = new DataSet();
            // The payroll total adds up ConfirePay, the net amount that the payroll grid computes
            // for each row, not ShouldPay.
            SQLHelper.FillDataset(
                DataBaseConnection.ConnectionString,
                CommandType.Text,
                "SELECT SUM(ConfirePay) ConfirePay FROM Ust_PayrollWipe WHERE ProjectID=@ProjectID",
                ds, null, parameterProject);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && !Convert.IsDBNull(ds.Tables[0].Rows[0]["ConfirePay"]))
                ctxtPayrollSum.Text = "￥" + ds.Tables[0].Rows[0]["ConfirePay"].ToString();
            else
                ctxtPayrollSum.Text = "";
        }
        #endregion

        #endregion

        #region 运作费表格代码
        /// <summary>
        /// Runs when the data source is bound. It hides the key and project columns that the bound
        /// table brings in beyond the layout's own columns. Each column is checked with Exists
        /// because it appears only when the table supplies it.
        /// </summary>
        private void UGOperation_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (UGOperation.DisplayLayout.Bands[0].Columns.Exists("WOperateID"))
                UGOperation.DisplayLayout.Bands[0].Columns["WOperateID"].Hidden = true;
            if (UGOperation.DisplayLayout.Bands[0].Columns.Exists("ProjectID"))
                UGOperation.DisplayLayout.Bands[0].Columns["ProjectID"].Hidden = true;
            if (UGOperation.DisplayLayout.Bands[0].Columns.Exists("ProjectNumber"))
                UGOperation.DisplayLayout.Bands[0].Columns["ProjectNumber"].Hidden = true;
            if (UGOperation.DisplayLayout.Bands[0].Columns.Exists("ProjectName"))
                UGOperation.DisplayLayout.Bands[0].Columns["ProjectName"].Hidden = true;

            // Turns on the grid's multi-cell copy and paste operations.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
        }

        /// <summary>
        /// Fills the hidden columns of a row the user has just added. The project key and names
        /// come from the loaded project. WOperateID is one more than the largest ID in the table:
        /// with IDs 3 and 5 present the new row gets 6, and in an empty table, or one whose IDs are
        /// all NULL, it gets 1.
        /// </summary>
        private void UGOperation_AfterRowInsert(object sender, RowEventArgs e)
        {
            e.Row.Cells["ProjectID"].Value = projectID;
            if (tableProjectInfo.Rows.Count > 0)
            {
                e.Row.Cells["ProjectNumber"].Value = tableProjectInfo.Rows[0]["ProjectNumber"].ToString();
                e.Row.Cells["ProjectName"].Value = tableProjectInfo.Rows[0]["ProjectName"].ToString();
            }

            int maxID = 0;
            if (tableOperationWipe.Rows.Count > 0 && tableOperationWipe.Compute("Max(WOperateID)", null) != DBNull.Value)
                maxID = int.Parse(tableOperationWipe.Compute("Max(WOperateID)", null).ToString());
            // OrderID, shown as the 序号 column, gets the same number as the new ID.
            e.Row.Cells["WOperateID"].Value = maxID + 1;

            //排序字段
            e.Row.Cells["OrderID"].Value = maxID + 1;
        }

        /// <summary>
        /// Keeps PayMoney equal to UnitPrice × Number on the edited row, and only edits to those
        /// two columns matter. A DBNull cell turns into an empty string, so the product is written
        /// only when both cells hold values; clearing either cell leaves PayMoney as it was. For
        /// example, 12.5 × 4 writes 50.
        /// </summary>
        private void UGOperation_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "UnitPrice" && e.Cell.Column.Key != "Number")
                return;
            if (!string.IsNullOrEmpty(e.Cell.Row.Cells["UnitPrice"].Value.ToString())
                && !string.IsNullOrEmpty(e.Cell.Row.Cells["Number"].Value.ToString()))
            {
                // Both values go through their string form, so Number, an int column, becomes a
                // decimal before the multiplication.
                decimal unitPrice = Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString());
                decimal number = Convert.ToDecimal(e.Cell.Row.Cells["Number"].Value.ToString());
                e.Cell.Row.Cells["PayMoney"].Value = unitPrice * number;
            }
        }
        #endregion

        #region 劳务费表格代码
        /// <summary>
        /// Hides WPayrollID and the project columns in the same way as the operating cost grid.
        /// </summary>
        private void UGPayroll_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (UGPayroll.DisplayLayout.Bands[0].Columns.Exists("WPayrollID"))
                UGPayroll.DisplayLayout.Bands[0].Columns["WPayrollID"].Hidden = true;
            if (UGPayroll.DisplayLayout.Bands[0].Columns.Exists("ProjectID"))
                UGPayroll.DisplayLayout.Bands[0].Columns["ProjectID"].Hidden = true;
            if (UGPayroll.DisplayLayout.Bands[0].Columns.Exists("ProjectNumber"))
                UGPayroll.DisplayLayout.Bands[0].Columns["ProjectNumber"].Hidden = true;
            if (UGPayroll.DisplayLayout.Bands[0].Columns.Exists("ProjectName"))
                UGPayroll.DisplayLayout.Bands[0].Columns["ProjectName"].Hidden = true;

            // Turns on multi-cell copy and paste, whose Copy and Paste actions
            // UGPayroll_AfterPerformAction handles.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
        }

        /// <summary>
        /// Numbers new rows the same way as UGOperation_AfterRowInsert, but over WPayrollID. With
        /// IDs 1, 2 and 4 present, a new row gets 5 for both WPayrollID and OrderID.
        /// </summary>
        private void UGPayroll_AfterRowInsert(object sender, RowEventArgs e)
        {
            e.Row.Cells["ProjectID"].Value = projectID;
            if (tableProjectInfo.Rows.Count > 0)
            {
                e.Row.Cells["ProjectNumber"].Value = tableProjectInfo.Rows[0]["ProjectNumber"].ToString();
                e.Row.Cells["ProjectName"].Value = tableProjectInfo.Rows[0]["ProjectName"].ToString();
            }

            int maxID = 0;
            if (tablePayrollWipe.Rows.Count > 0 && tablePayrollWipe.Compute("Max(WPayrollID)", null) != DBNull.Value)
                maxID = int.Parse(tablePayrollWipe.Compute("Max(WPayrollID)", null).ToString());
            e.Row.Cells["WPayrollID"].Value = maxID + 1;

            //排序字段
            e.Row.Cells["OrderID"].Value = maxID + 1;
        }

        /// <summary>
        /// Keeps the derived payroll columns in line with the edited cell. RegularNumber is
        /// SampleNumber minus BlankOutNumber. ShouldPay is RegularNumber × UnitPrice. ConfirePay is
        /// ShouldPay minus DetractTax and DetractOtherMoney, plus EncourageMoney. Edits to any
        /// other column fall to default and change nothing.
        /// </summary>
        private void UGPayroll_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "SampleNumber":
                    // A cleared sample count returns at once and leaves RegularNumber and
                    // ShouldPay as they were.
                    if (string.IsNullOrEmpty(e.Cell.Row.Cells["SampleNumber"].Value.ToString()))
                        return;

                    #region 合格样本数量和应发
                    // Example: SampleNumber 120 with BlankOutNumber 20 gives RegularNumber 100,
                    // and with UnitPrice 2.5 ShouldPay becomes 250. With BlankOutNumber empty,
                    // RegularNumber is the whole 120. An empty UnitPrice sets ShouldPay to 0.
                    int sampleNumber = Convert.ToInt32(e.Cell.Row.Cells["SampleNumber"].Value.ToString());
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["BlankOutNumber"].Value.ToString()))
                        e.Cell.Row.Cells["RegularNumber"].Value = sampleNumber - Convert.ToUInt32(e.Cell.Row.Cells["BlankOutNumber"].Value.ToString());
                    else
                        e.Cell.Row.Cells["RegularNumber"].Value = sampleNumber;

                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["UnitPrice"].Value.ToString()))
                        e.Cell.Row.Cells["ShouldPay"].Value = Convert.ToUInt32(e.Cell.Row.Cells["RegularNumber"].Value.ToString()) * Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString());
                    else
                        e.Cell.Row.Cells["ShouldPay"].Value = 0;
                    #endregion
                    break;
                case "UnitPrice":
                    // Recomputes ShouldPay from the stored RegularNumber instead of working it out
                    // again from SampleNumber. An empty RegularNumber gives 0, and a cleared
                    // UnitPrice returns early with ShouldPay unchanged.
                    if (string.IsNullOrEmpty(e.Cell.Row.Cells["UnitPrice"].Value.ToString()))
                        return;

                    #region 应发
                    decimal unitPrice = Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString());
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["RegularNumber"].Value.ToString()))
                        e.Cell.Row.Cells["ShouldPay"].Value = unitPrice * Convert.ToUInt32(e.Cell.Row.Cells["RegularNumber"].Value.ToString());
                    else
                        e.Cell.Row.Cells["ShouldPay"].Value = 0;
                    #endregion
                    break;
                case "BlankOutNumber":
                    #region 合格样本数量和应发
                    // Empty counts are taken as 0 here, so clearing BlankOutNumber sets
                    // RegularNumber back to the sample count, for example 120 − 0 = 120. Unlike
                    // the two cases above, an empty UnitPrice leaves ShouldPay as it was.
                    int blankOutNumber = 0, sampleNum = 0;
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["BlankOutNumber"].Value.ToString()))
                        blankOutNumber = Convert.ToInt32(e.Cell.Row.Cells["BlankOutNumber"].Value.ToString());

                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["SampleNumber"].Value.ToString()))
                        sampleNum = Convert.ToInt32(e.Cell.Row.Cells["SampleNumber"].Value.ToString());

                    e.Cell.Row.Cells["RegularNumber"].Value = sampleNum - blankOutNumber;
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["UnitPrice"].Value.ToString()))
                        e.Cell.Row.Cells["ShouldPay"].Value = Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString()) * (sampleNum - blankOutNumber);
                    #endregion
                    break;
                case "ShouldPay":
                case "DetractTax":
                case "DetractOtherMoney":
                case "EncourageMoney":
                    #region 实发
                    // Each of the four amounts defaults to 0 when its cell is empty. Example:
                    // ShouldPay 600, DetractTax 40, DetractOtherMoney 10 and EncourageMoney 25
                    // give ConfirePay 600 − 40 − 10 + 25 = 575.
                    decimal shouldPay = new decimal(0);
                    decimal detractTax = new decimal(0);
                    decimal detractOtherMoney = new decimal(0);
                    decimal encourageMoney = new decimal(0);
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["ShouldPay"].Value.ToString()))
                        shouldPay = Convert.ToDecimal(e.Cell.Row.Cells["ShouldPay"].Value.ToString());
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["DetractTax"].Value.ToString()))
                        detractTax = Convert.ToDecimal(e.Cell.Row.Cells["DetractTax"].Value.ToString());
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["DetractOtherMoney"].Value.ToString()))
                        detractOtherMoney = Convert.ToDecimal(e.Cell.Row.Cells["DetractOtherMoney"].Value.ToString());
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["EncourageMoney"].Value.ToString()))
                        encourageMoney = Convert.ToDecimal(e.Cell.Row.Cells["EncourageMoney"].Value.ToString());
                    
                    e.Cell.Row.Cells["ConfirePay"].Value = shouldPay - detractTax - detractOtherMoney + encourageMoney;
                    #endregion
                    break;
                default:
                    return;
            }
        }
        #endregion

        #region 事件代码
        private void chkPrint_CheckedChanged(object sender, EventArgs e)
        {
            // With no project loaded there is no row to mark.
            if (tableProjectInfo.Rows.Count == 0) return;
            // Writing 1 or 0 into the project row marks it as changed. That change is what makes
            // btnSave_Click send the row through UpdateProject.
            if (chkPrint.Checked)
                tableProjectInfo.Rows[0]["PayrollPrint_Local"] = 1;
            else
                tableProjectInfo.Rows[0]["PayrollPrint_Local"] = 0;
        }

        /// <summary>
        /// Save order is the project row, then operating cost deletes, inserts and updates, then
        /// the same for payroll. Next a stored procedure recomputes the project total, and finally
        /// everything is reloaded from the database.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without a loaded project row nothing is saved. The pending operating cost edits are
            // rolled back and the form stays open.
            if (tableProjectInfo.Rows.Count == 0)
            {
                MessageBox.Show("对不起，项目信息已丢失！", "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tableOperationWipe.RejectChanges();
                return;
            }
            // Once LocalWipe_IsAudit is true for the project, any pending change in either grid
            // blocks the whole save, including the project row. With no grid changes the check
            // passes, so the print flag can still be saved on an audited project.
            if (!Convert.IsDBNull(tableProjectInfo.Rows[0]["LocalWipe_IsAudit"]) && Convert.ToBoolean(tableProjectInfo.Rows[0]["LocalWipe_IsAudit"]) && (tableOperationWipe.GetChanges() != null || tablePayrollWipe.GetChanges() != null))
            {
                MessageBox.Show("对不起，该项目的本地费用已经审核，不允许再更改！", "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tableOperationWipe.RejectChanges();
                return;
            }

            #region 基本信息
            // GetChanges returns null when the project row is unchanged, so UpdateProject runs
            // only after a header change such as the print flag.
            if (tableProjectInfo.GetChanges() != null)
                myBuProject.UpdateProject(tableProjectInfo.Rows[0]);
            #endregion

            #region 运作费
            // A DataView over Deleted rows returns the original values. That is how ProjectID and
            // WOperateID can still be read from rows that are already deleted. Deletes go first,
            // so a new row may reuse the ID of a deleted one.
            DataView dataView = new DataView(tableOperationWipe, null, null, DataViewRowState.Deleted);
            foreach (DataRowView drv in dataView)
            {
                DataDelete_Operation(int.Parse(drv["ProjectID"].ToString()), int.Parse(drv["WOperateID"].ToString()));
            }

            // Added rows carry the IDs assigned in UGOperation_AfterRowInsert, and the INSERT
            // writes those IDs as they are.
            dataView = new DataView(tableOperationWipe, null, null, DataViewRowState.Added);
            foreach (DataRowView drv in dataView)
            {
                DataRow dr = drv.Row;
                DataAdd_Operation(dr);
            }

            // ModifiedCurrent selects rows that were loaded from the database and then edited. A
            // row that was added and then edited is still Added, so it was inserted above with its
            // current values.
            dataView = new DataView(tableOperationWipe, null, null, DataViewRowState.ModifiedCurrent);
            foreach (DataRowView drv in dataView)
            {
                DataRow dr = drv.Row;
                DataUpdate_Operation(dr);
            }

            #endregion

            #region 劳务费
            // Payroll follows the same order of delete, insert and update, keyed on WPayrollID.
            // Rows built by the paste handler are Added rows and are inserted here.
            dataView = new DataView(tablePayrollWipe, null, null, DataViewRowState.Deleted);
            foreach (DataRowView drv in dataView)
            {
                DataDelete_Payroll(int.Parse(drv["ProjectID"].ToString()), int.Parse(drv["WPayrollID"].ToString()));
            }

            dataView = new DataView(tablePayrollWipe, null, null, DataViewRowState.Added);
            foreach (DataRowView drv in dataView)
            {
                DataRow dr = drv.Row;
                DataAdd_Payroll(dr);
            }

            dataView = new DataView(tablePayrollWipe, null, null, DataViewRowState.ModifiedCurrent);
            foreach (DataRowView drv in dataView)
            {
                DataRow dr = drv.Row;
                DataUpdate_Payroll(dr);
            }

            #endregion

            // The stored procedure runs after all row writes, so it sees the final rows.
            // InitialData then binds both grids to fresh tables, which also clears the row states
            // that the loops above read.
            DataStat_LocalWipeSumPay(projectID);
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            InitialData();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportMethod();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Pending edits in either grid ask for confirmation. Yes discards them and opens the
            // main list without restoring its position; No returns and keeps this form open with
            // its edits. Header changes such as the print flag are not part of this check.
            if (tableOperationWipe.GetChanges() != null || tablePayrollWipe.GetChanges() != null)
            {
                if (MessageBox.Show("数据已经被修改，请问是否放弃保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    tableOperationWipe.RejectChanges();
                    tablePayrollWipe.RejectChanges();

                    MdiFunction.OpenChildForm((IMdiForm)this.MdiParent, typeof(FrmLocalWipeMain), false);
                    this.Close();
                }
                return;
            }
            // With nothing pending, the main list is opened and then taken from ActiveMdiChild, so
            // the cast relies on OpenChildForm leaving that form active. Its selected row and
            // scroll position are restored before this form closes.
            MdiFunction.OpenChildForm((IMdiForm)this.MdiParent, typeof(FrmLocalWipeMain), false);
            FrmLocalWipeMain projectMain = (FrmLocalWipeMain)this.MdiParent.ActiveMdiChild;
            projectMain.UGScrollPosition(mainSelectRowIndex, mainScrollPosition);
            this.Close();
        }
        #endregion

        #region 自定义方法
        #region 导出Excel相关代码
        /// <summary>
        /// 导出按钮事件方法
        /// </summary>
        public void ExportMethod()
        {
            //保存的路径
            string strFilePath = "";
            //创建保存窗口
            SaveFileDialog fileDialog = new SaveFileDialog();
            //设置文件类型
            fileDialog.DefaultExt = "xls";
            // The dialog offers only .xls, and DefaultExt adds that extension when the user types
            // a bare name.
            fileDialog.Filter = "Excel文件|*.xls";

            //默认文件名为项目名称加运作费
            fileDialog.FileName = ctxtProjectName.Text + "运作费";
            // Cancelling the dialog ends the export before Excel is started.
            if (fileDialog.ShowDialog() != DialogResult.OK) return; //被点了取消
            //保存文件路径
            strFilePath = fileDialog.FileName;

            // The Excel application object is created here. Without Excel the constructor throws,
            // and xlApp stays null for the message below.
            Excel.Application xlApp = null;
            try { xlApp = new Excel.ApplicationClass(); }
            catch (System.Runtime.InteropServices.COMException) { }
            if (xlApp == null)
            {
                MessageBox.Show("无法启动Excel，请确认您的电脑是否已安装Excel", "导出错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Workbooks.Add(true) creates a new workbook, and everything is written to its
                // first sheet. Excel cell indexes start at 1.
                Excel.Workbook workBookOut = xlApp.Workbooks.Add(true);
                Excel.Worksheet workSheetOut = (Excel.Worksheet)workBookOut.Worksheets[1];

                #region 顶部
                // Rows 1 and 2 hold six label/value pairs taken from the header boxes. Labels go
                // in columns 1, 3 and 5, and the left-aligned values go in columns 2, 4 and 6.
                Excel.Range rgFillData = workSheetOut.get_Range(xlApp.Cells[1, 1], xlApp.Cells[1,1]);
                rgFillData.Value2 = "项目编号：";

                rgFillData = workSheetOut.get_Range(xlApp.Cells[1, 2], xlApp.Cells[1, 2]);
                rgFillData.Value2 = ctxtProjectNumber.Text;
                rgFillData.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                rgFillData = workSheetOut.get_Range(xlApp.Cells[1, 3], xlApp.Cells[1, 3]);
                rgFillData.Value2 = "项目名称：";
                rgFillData = workSheetOut.get_Range(xlApp.Cells[1, 4], xlApp.Cells[1, 4]);
                rgFillData.Value2 = ctxtProjectName.Text;
                rgFillData.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                rgFillData = workSheetOut.get_Range(xlApp.Cells[1, 5], xlApp.Cells[1, 5]);
                rgFillData.Value2 = "客户名称：";
                rgFillData = workSheetOut.get_Range(xlApp.Cells[1, 6], xlApp.Cells[1, 6]);
                rgFillData.Value2 = ctxtClientCompany.Text;
                rgFillData.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                rgFillData = workSheetOut.get_Range(xlApp.Cells[2, 1], xlApp.Cells[2, 1]);
                rgFillData.Value2 = "负责人：";
                rgFillData = workSheetOut.get_Range(xlApp.Cells[2, 2], xlApp.Cells[2, 2]);
                rgFillData.Value2 = ctxtClientLink.Text;
                rgFillData.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                rgFillData = workSheetOut.get_Range(xlApp.Cells[2, 3], xlApp.Cells[2, 3]);
                rgFillData.Value2 = "主控督导：";
                rgFillData = workSheetOut.get_Range(xlApp.Cells[2, 4], xlApp.Cells[2, 4]);
                rgFillData.Value2 = ctxtMainSupervise.Text;
                rgFillData.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                rgFillData = workSheetOut.get_Range(xlApp.Cells[2, 5], xlApp.Cells[2, 5]);
                rgFillData.Value2 = "辅助督导：";
                rgFillData = workSheetOut.get_Range(xlApp.Cells[2, 6], xlApp.Cells[2, 6]);
                rgFillData.Value2 = ctxtAidanceSupervise.Text;
                rgFillData.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                #endregion

                // These are the six operating cost columns in grid order. WriteGridToExcel reads
                // header captions and cell values by these keys, so each key must exist in band 0.
                string[] arrayColumnkeys;
                arrayColumnkeys = new string[] { 
                    "OrderID", "Subject", "UnitPrice", "Number", "PayMoney", "Note"};

                #region 运作费
                // Starting at row 3 puts the caption and total on row 3, the column headers on row
                // 4 and the first data row on row 5, directly under the two header rows.
                WriteGridToExcel(
                    xlApp
                    , workSheetOut
                    , UGOperation
                    , 3
                    , ctxtProjectName.Text + "运作费"
                    , ctxtOperationSum.Text
                    , arrayColumnkeys
                    );
                // Setting ColumnWidth on a cell in row 1 widens its whole column, so columns A to
                // F all get width 18.
                for (int i = 1; i <= arrayColumnkeys.Length; i++)
                {
                    ((Excel.Range)xlApp.Cells[1, i]).ColumnWidth = 18;
                }
                #endregion

                // Saved is set to true so that Quit does not stop to ask about saving, and
                // SaveCopyAs writes the file to the chosen path. If the write fails, for example
                // because that file is open, Excel is still quit and the message shows the
                // exception text.
                try
                {
                    workBookOut.Saved = true;
                    workBookOut.SaveCopyAs(strFilePath);
                    xlApp.Quit();
                    xlApp = null;
                    MessageBox.Show("导出Excel成功!",
                                    "导出", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception e)
                {
                    xlApp.Quit();
                    MessageBox.Show("导出文件时出错,文件可能正被打开!\r\n" + e.Message,
                                    "导出错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                GC.Collect();
            }

        }

        /// <summary>
        /// 导出数据到Excel
        /// </summary>
        /// <param name="xlsApp">打开Excel应用程序对象(必须)</param>
        /// <param name="worksheet">打开Excel工作薄中的工作表(必须)</param>
        /// <param name="ugGrid">Ultra表格对象</param>
        /// <param name="iStartRowID">起始导出行，起始值为1</param>
        /// <param name="strRepCaption">填写报告表的标题</param>
        /// <param name="strNumMoney">填写合计金额</param>
        /// <param name="columnKeys">指定要导出的列Key,必须与列集合中的类名一致否则导出的列标题是错误的。</param>
        private void WriteGridToExcel(Excel.Application xlsApp, Excel.Worksheet worksheet, UltraGrid ugGrid, int iStartRowID, string strRepCaption, string strNumMoney, string[] columnKeys)
        {
            // Returns without writing anything when the Excel application, the sheet or the grid
            // is missing.
            if (xlsApp == null || worksheet == null || ugGrid == null) return;
            //绘制标题
            Excel.Range range = worksheet.get_Range(xlsApp.Cells[iStartRowID, 1], xlsApp.Cells[iStartRowID, columnKeys.Length - 2]);
            // The caption is merged over the first columnKeys.Length − 2 columns, and the last two
            // columns hold the total label and the amount. With the six export keys, the caption
            // covers columns 1 to 4, 合计金额： goes in column 5 and the amount in column 6.
            range.MergeCells = true;
            range.Value2 = strRepCaption;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.Font.Bold = true;

            //绘制合计
            Excel.Range rSumRange = worksheet.get_Range(xlsApp.Cells[iStartRowID, columnKeys.Length - 1], xlsApp.Cells[iStartRowID, columnKeys.Length - 1]);
            rSumRange.Value2 = "合计金额：";
            rSumRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            rSumRange.Font.Bold = true;

            Excel.Range rNumMoney = worksheet.get_Range(xlsApp.Cells[iStartRowID, columnKeys.Length], xlsApp.Cells[iStartRowID, columnKeys.Length]);
            rNumMoney.Value2 = strNumMoney;
            rNumMoney.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            rNumMoney.Font.Bold = true;

            //绘制表头
            int col = 0;
            int row = 0;
            int iColCount = columnKeys.Length;
            int iRowCount = ugGrid.Rows.Count;
            // The array holds one header row plus one row for each grid row, so Value2 can take it
            // in a single assignment over a range of the same shape. A grid with 4 rows gives a 5
            // × 6 array.
            object[,] arrayColumnText = new object[iRowCount + 1, iColCount];
            string columnKey;

            //第1行是表头
            for (col = 0; col < iColCount; col++)
            {
                columnKey = columnKeys[col];
                arrayColumnText[row, col] = ugGrid.DisplayLayout.Bands[0].Columns[columnKey].Header.Caption;
            }

            //第2行开始填数据
            for (row = 0; row < iRowCount; row++)
            {
                for (col = 0; col < iColCount; col++)
                {
                    columnKey = columnKeys[col];
                    // DateTime columns are written as yyyy-MM-dd text. Every other value is
                    // written as its ToString text, and a DBNull value becomes an empty cell.
                    if (ugGrid.DisplayLayout.Bands[0].Columns[columnKey].DataType == typeof(System.DateTime))
                        arrayColumnText[row + 1, col] = Convert.ToDateTime(ugGrid.Rows[row].Cells[columnKey].Value).ToString("yyyy-MM-dd");
                    else
                        arrayColumnText[row + 1, col] = ugGrid.Rows[row].Cells[columnKey].Value.ToString();
                }
            }

            //数据从第iStartRowID行，第一列开始写
            range = worksheet.get_Range(xlsApp.Cells[iStartRowID + 1, 1], xlsApp.Cells[iStartRowID + iRowCount + 1, iColCount]);
            // The target range runs from row iStartRowID + 1 to row iStartRowID + iRowCount + 1,
            // which is iRowCount + 1 rows, the same as the array. With start row 3 and 4 grid
            // rows, that is rows 4 to 8.
            range.Value2 = arrayColumnText;
            //需要加上该语句否则无法刷新(使用infragistics绘制表格时),不知道原因
            Application.DoEvents();
            //单元格字体
            range.Font.Name = "宋体";
            //单元格横向对齐方式
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            //边框样式
            range.Borders.LineStyle = Excel.Constants.xlContinuous;

            //使用粗体显示Col标题行
            range = worksheet.get_Range(xlsApp.Cells[iStartRowID + 1, 1], xlsApp.Cells[iStartRowID + 1, iColCount]);
            // Only the header row inside the bordered block is bold.
            range.Font.Bold = true;

            // A grid with no summary settings stops here. In the layout only the payroll band
            // defines summaries, so the operating cost export has no totals row.
            if (ugGrid.DisplayLayout.Bands[0].Summaries.Count == 0) return;

            //绘制统计行
            Excel.Range rTotalTextRange;
            object[,] arrayTotalText = new object[1, iColCount];
            string columnText; int idx = 0;
            // Each summary value goes into the column whose key matches the summary's source
            // column, found with Array.IndexOf over columnKeys. For the payroll band, the sums
            // land under SampleNumber, BlankOutNumber, RegularNumber and the money columns.
            foreach (SummaryValue summary in ugGrid.Rows.SummaryValues)
            {
                columnText = summary.SummarySettings.SourceColumn.Key;
                idx = Array.IndexOf(columnKeys, columnText);
                arrayTotalText[0, idx] = summary.Value.ToString();

            }
            // The first cell then gets the band's footer caption, 合计： for the payroll band, which
            // overwrites anything a summary placed in that column.
            arrayTotalText[0, 0] = ugGrid.Rows.SummaryValues.SummaryFooterCaptionResolved;

            // The totals row goes just below the last data row.
            rTotalTextRange = worksheet.get_Range(xlsApp.Cells[iStartRowID + 2 + iRowCount, 1], xlsApp.Cells[iStartRowID + 2 + iRowCount, iColCount]);
            // With start row 3 and 4 grid rows, the totals land on row 9, bordered and bold like a
            // last table row.
            rTotalTextRange.Value2 = arrayTotalText;
            //边框样式
            rTotalTextRange.Borders.LineStyle = Excel.Constants.xlContinuous;
            rTotalTextRange.Font.Bold = true;
        }
        #endregion

        #region 数据库远程访问
        /// <summary>
        /// Inserts one operating cost row with all of its columns, including the WOperateID chosen
        /// in the grid. A DBNull cell is sent as SQL NULL.
        /// </summary>
        private void DataAdd_Operation(DataRow row)
        {
            string strSQLCode = "INSERT INTO Ust_OperationWipe(WOperateID, ProjectID, ProjectNumber, ProjectName, OrderID, Subject, UnitPrice, Number, PayMoney, Note) VALUES(@WOperateID, @ProjectID, @ProjectNumber, @ProjectName, @OrderID, @Subject, @UnitPrice, @Number, @PayMoney, @Note)";
            SqlParameter[] paraCollect =  {
					                          new SqlParameter("@WOperateID",row["WOperateID"]),
					                          new SqlParameter("@ProjectID",row["ProjectID"]),
					                          new SqlParameter("@ProjectNumber",row["ProjectNumber"]),
					                          new SqlParameter("@ProjectName",row["ProjectName"]),
					                          new SqlParameter("@OrderID",row["OrderID"]),
					                          new SqlParameter("@Subject",row["Subject"]),
					                          new SqlParameter("@UnitPrice",row["UnitPrice"]),
					                          new SqlParameter("@Number",row["Number"]),
					                          new SqlParameter("@PayMoney",row["PayMoney"]),
					                          new SqlParameter("@Note",row["Note"])
				                          };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSQLCode, paraCollect);
        }

        /// <summary>
        /// Rows are matched on ProjectID and WOperateID, so those two values must be the ones the
        /// row was loaded with. The project number and name are not written again.
        /// </summary>
        private void DataUpdate_Operation(DataRow row)
        {
            string strSQLCode = "UPDATE dbo.Ust_OperationWipe SET OrderID=@OrderID, Subject=@Subject, UnitPrice=@UnitPrice, Number=@Number, PayMoney=@PayMoney, Note=@Note WHERE ProjectID=@ProjectID AND WOperateID=@WOperateID";
            SqlParameter[] paraCollect =  {
					                          new SqlParameter("@WOperateID",row["WOperateID"]),
					                          new SqlParameter("@ProjectID",row["ProjectID"]),
					                          new SqlParameter("@OrderID",row["OrderID"]),
					                          new SqlParameter("@Subject",row["Subject"]),
					                          new SqlParameter("@UnitPrice",row["UnitPrice"]),
					                          new SqlParameter("@Number",row["Number"]),
					                          new SqlParameter("@PayMoney",row["PayMoney"]),
					                          new SqlParameter("@Note",row["Note"])
				                          };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSQLCode, paraCollect);
        }

        /// <summary>
        /// Deletes by the same two-part key. btnSave_Click takes both values from the deleted row's
        /// original version.
        /// </summary>
        private void DataDelete_Operation(int projectID, int woperateID)
        {
            string strSQLCode = "DELETE FROM Ust_OperationWipe WHERE ProjectID=@ProjectID AND WOperateID=@WOperateID";
            SqlParameter[] paraCollect = {
					                          new SqlParameter("@ProjectID",projectID),
					                          new SqlParameter("@WOperateID",woperateID)
				                          };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSQLCode, paraCollect);
        }

        /// <summary>
        /// Works like DataAdd_Operation, using the payroll columns, WPayrollID included.
        /// </summary>
        private void DataAdd_Payroll(DataRow row)
        {
            string strSQLCode = "INSERT INTO Ust_PayrollWipe(WPayrollID, ProjectID, ProjectNumber, ProjectName, OrderID, Name, SampleNumber, UnitPrice, BlankOutNumber, RegularNumber, ShouldPay, DetractTax, DetractOtherMoney, EncourageMoney, ConfirePay, SignAccept, Note) VALUES(@WPayrollID, @ProjectID, @ProjectNumber, @ProjectName, @OrderID, @Name, @SampleNumber, @UnitPrice, @BlankOutNumber, @RegularNumber, @ShouldPay, @DetractTax, @DetractOtherMoney, @EncourageMoney, @ConfirePay, @SignAccept, @Note)";
            SqlParameter[] paraCollect =  {
					                          new SqlParameter("@WPayrollID",row["WPayrollID"]),
					                          new SqlParameter("@ProjectID",row["ProjectID"]),
					                          new SqlParameter("@ProjectNumber",row["ProjectNumber"]),
					                          new SqlParameter("@ProjectName",row["ProjectName"]),
					                          new SqlParameter("@OrderID",row["OrderID"]),
					                          new SqlParameter("@Name",row["Name"]),
					                          new SqlParameter("@SampleNumber",row["SampleNumber"]),
					                          new SqlParameter("@UnitPrice",row["UnitPrice"]),
					                          new SqlParameter("@BlankOutNumber",row["BlankOutNumber"]),
					                          new SqlParameter("@RegularNumber",row["RegularNumber"]),
					                          new SqlParameter("@ShouldPay",row["ShouldPay"]),
					                          new SqlParameter("@DetractTax",row["DetractTax"]),
					                          new SqlParameter("@DetractOtherMoney",row["DetractOtherMoney"]),
					                          new SqlParameter("@EncourageMoney",row["EncourageMoney"]),
					                          new SqlParameter("@ConfirePay",row["ConfirePay"]),
					                          new SqlParameter("@SignAccept",row["SignAccept"]),
					                          new SqlParameter("@Note",row["Note"])
				                          };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSQLCode, paraCollect);
        }

        /// <summary>
        /// Updates every editable payroll column, matched on ProjectID and WPayrollID. The project
        /// number and name stay as they were inserted.
        /// </summary>
        private void DataUpdate_Payroll(DataRow row)
        {
            string strSQLCode = "UPDATE dbo.Ust_PayrollWipe SET OrderID=@OrderID, Name=@Name, SampleNumber=@SampleNumber, UnitPrice=@UnitPrice, BlankOutNumber=@BlankOutNumber, RegularNumber=@RegularNumber, ShouldPay=@ShouldPay, DetractTax=@DetractTax, DetractOtherMoney=@DetractOtherMoney, EncourageMoney=@EncourageMoney, ConfirePay=@ConfirePay, SignAccept=@SignAccept, Note=@Note WHERE ProjectID=@ProjectID AND WPayrollID=@WPayrollID";
            SqlParameter[] paraCollect =  {
					                          new SqlParameter("@ProjectID",row["ProjectID"]),
					                          new SqlParameter("@WPayrollID",row["WPayrollID"]),
					                          new SqlParameter("@OrderID",row["OrderID"]),
					                          new SqlParameter("@Name",row["Name"]),
					                          new SqlParameter("@SampleNumber",row["SampleNumber"]),
					                          new SqlParameter("@UnitPrice",row["UnitPrice"]),
					                          new SqlParameter("@BlankOutNumber",row["BlankOutNumber"]),
					                          new SqlParameter("@RegularNumber",row["RegularNumber"]),
					                          new SqlParameter("@ShouldPay",row["ShouldPay"]),
					                          new SqlParameter("@DetractTax",row["DetractTax"]),
					                          new SqlParameter("@DetractOtherMoney",row["DetractOtherMoney"]),
					                          new SqlParameter("@EncourageMoney",row["EncourageMoney"]),
					                          new SqlParameter("@ConfirePay",row["ConfirePay"]),
					                          new SqlParameter("@SignAccept",row["SignAccept"]),
					                          new SqlParameter("@Note",row["Note"])
				                          };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSQLCode, paraCollect);
        }

        private void DataDelete_Payroll(int projectID, int wpayrollID)
        {
            string strSQLCode = "DELETE FROM Ust_PayrollWipe WHERE ProjectID=@ProjectID AND WPayrollID=@WPayrollID";
            SqlParameter[] paraCollect = {
					                          new SqlParameter("@ProjectID",projectID),
					                          new SqlParameter("@WPayrollID",wpayrollID)
				                          };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSQLCode, paraCollect);
        }

        /// <summary>
        /// Calls the stored procedure p_StaLocalWipeSumPay for the project through the SQLHelper
        /// overload that takes a procedure name. InitialData, which follows in btnSave_Click, then
        /// reads the project row again, including LocalWipe_Sum.
        /// </summary>
        private void DataStat_LocalWipeSumPay(int projectID)
        {
            SqlParameter paraProjectID = new SqlParameter("@ProjectID", projectID);
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, "p_StaLocalWipeSumPay", paraProjectID);      
        }
        #endregion
        #endregion

        /// <summary>
        /// Copies payroll rows between projects. Copy records the WPayrollID and the current
        /// projectID of each selected row in the static selPayrollIDS. Every instance of this form
        /// shares that array, so the IDs carry over into another project's window, where Paste
        /// rebuilds those rows from the database.
        /// </summary>
        private void UGPayroll_AfterPerformAction(object sender, AfterUltraGridPerformActionEventArgs e)
        {
            if (e.UltraGridAction == UltraGridAction.Copy)
            {
                // Selected.Rows lists whole selected rows. When no row is selected the count is 0
                // and the array is empty.
                int iRecordCount = UGPayroll.Selected.Rows.Count;
                selPayrollIDS = new int[iRecordCount, 2];
                for (int i = 0; i < iRecordCount; i++)
                {
                    selPayrollIDS[i, 0] = int.Parse(UGPayroll.Selected.Rows[i].Cells["WPayrollID"].Value.ToString());
                    selPayrollIDS[i, 1] = projectID;
                }
            }
            else if ( e.UltraGridAction == UltraGridAction.Paste)   //自定义复制功能
            {
                // Every unsaved added row is rolled back first. RejectChanges on an Added row
                // removes it from the table, so the view shrinks on each pass until it is empty,
                // and only the rows built below remain as new.
                DataView dataView = new DataView(tablePayrollWipe, null, null, DataViewRowState.Added);
                while (dataView.Count > 0)
                    dataView[0].Row.RejectChanges();
                if (selPayrollIDS == null || selPayrollIDS.GetLength(0) == 0)
                    return;
                // Source rows are read fresh from the database for the project recorded with the
                // first copied ID, so edits not yet saved in the source window are not carried
                // over.
                DataTable tableTemp = myBuPayroll.ListByProjectID(selPayrollIDS[0,1]);
                if (tableTemp.Rows.Count == 0) return;

                // New IDs continue from the largest WPayrollID left in this table: with a maximum
                // of 7 and three copied IDs, they become 8, 9 and 10. The number follows the loop
                // index, so a skipped row leaves its number unused.
                int maxID = 0;
                if (tablePayrollWipe.Rows.Count > 0 && tablePayrollWipe.Compute("Max(WPayrollID)", null) != DBNull.Value)
                    maxID = int.Parse(tablePayrollWipe.Compute("Max(WPayrollID)", null).ToString());
                for (int i = 0; i < selPayrollIDS.GetLength(0); i++)
                {
                    DataRow[] rows = tableTemp.Select("WPayrollID=" + selPayrollIDS[i, 0].ToString(), null, DataViewRowState.CurrentRows);
                    // A row copied before it was saved is not in the database and is skipped.
                    if (rows.Length == 0) continue;
                    DataRow newRow = tablePayrollWipe.NewRow();
                    // Columns are copied by position, which relies on tablePayrollWipe and
                    // tableTemp both coming from ListByProjectID with the same column order.
                    // OrderID and WPayrollID get the new number and ProjectID becomes this form's
                    // project. Every other value, ProjectNumber and ProjectName included, is taken
                    // from the source row.
                    for (int j = 0; j < tableTemp.Columns.Count; j++)
                    {
                        if (tableTemp.Columns[j].ColumnName == "OrderID" || tableTemp.Columns[j].ColumnName == "WPayrollID")
                        {
                            newRow[j] = maxID + i + 1;
                        }
                        else if (tableTemp.Columns[j].ColumnName == "ProjectID")
                        {
                            newRow[j] = projectID;
                        }
                        else
                            newRow[j] = rows[0][j];
                    }
                    // The new row is in the Added state, so btnSave_Click inserts it, and
                    // btnBack_Click asks for confirmation because GetChanges sees it.
                    tablePayrollWipe.Rows.Add(newRow);
                }
                tableTemp.Dispose();
            }
        }

        /// <summary>
        /// Cancelling data errors stops the grid from showing its own error message, for example
        /// when a typed value cannot be converted to the column's type.
        /// </summary>
        private void UGPayroll_Error(object sender, ErrorEventArgs e)
        {
            if (e.ErrorType == ErrorType.Data)
                e.Cancel = true;
        }
    }
}
