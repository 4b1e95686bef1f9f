/*
 * Shows one project's header fields and an editable grid of its expense rows, read from
 * Ust_ProjectInfo and Ust_OperationWipe by projectID. A caller sets ProjectID and then calls
 * InitialData, which fills the header boxes, binds the grid and computes the total. Grid edits
 * live only as row states in tableOperationWipe, the grid's DataSource. AfterRowInsert stamps keys
 * and numbers on new rows, and AfterCellUpdate derives PayMoney. Save replays deletes, adds and
 * updates as separate SQL commands, runs a stored procedure and reloads everything; Export writes
 * the header and grid into an Excel workbook through interop.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Common;
using BusinessRules;
using Microsoft.Office.Interop.Excel;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    public partial class FrmOperationWipe : frmBaseChild
    {
        //权限控制类实例
        SysAuthorization mySysAuthorization = new SysAuthorization();
        //当前显示项目ID
        private int projectID = 0;
        //项目信息表
        private System.Data.DataTable tableProjectInfo = new System.Data.DataTable();
        //运作费信息表
        private System.Data.DataTable tableOperationWipe = new System.Data.DataTable();

        public FrmOperationWipe()
        {
            // The grid has to exist before the prompt helper is attached to it, so the designer
            // setup runs first.
            InitializeComponent();

            //初始化Grid未输入信息时文字灰色提示
            UltraGridPromptMsg myPromptMsg = new UltraGridPromptMsg(UGOperation);
        }

        private void FrmOperationWipe_Load(object sender, EventArgs e)
        {
            // Passes the permission key with the Save and Export buttons to the authorization
            // helper; the Back button is not passed.
            mySysAuthorization.AuthorizationControl("FrmOperationWipeMain", btnSave, btnExport);
        }

        //当前显示项目ID
        public int ProjectID
        {
            get { return projectID; }
            // Setting the ID loads nothing by itself; InitialData must be called afterwards, and
            // Save also reads this value for the stored procedure call.
            set { projectID = value; }
        }

        //初始化加载数据
        public void InitialData()
        {
            //未指定项目ID，返回
            if (this.projectID == 0) return;

            //加载项目信息
            DataSet dsProjectInfo = new DataSet();
            // The ID is sent as a parameter rather than joined into the SQL text.
            SqlParameter pProjectID = new SqlParameter("@ProjectID", projectID);
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text,
                "SELECT * from Ust_ProjectInfo WHERE ProjectID=@ProjectID",
                dsProjectInfo, new string[] { "ProjectInfo" }, pProjectID);
            // Copy gives the form its own table apart from the filled DataSet; when no table comes
            // back, the previous tableProjectInfo is kept.
            if (dsProjectInfo.Tables.Count > 0) this.tableProjectInfo = dsProjectInfo.Tables["ProjectInfo"].Copy();

            // Every header value is taken from the first row of the result.
            this.ctxtProjectNumber.Text = this.tableProjectInfo.Rows[0]["ProjectNumber"].ToString();
            this.ctxtProjectName.Text = this.tableProjectInfo.Rows[0]["ProjectName"].ToString();
            this.ctxtClientCompany.Text = this.tableProjectInfo.Rows[0]["ClientCompany"].ToString();
            // The three optional columns are checked for DBNull and shown as an empty string in
            // that case.
            this.ctxtClientLink.Text = Convert.IsDBNull(this.tableProjectInfo.Rows[0]["ClientLink"]) ? "" : this.tableProjectInfo.Rows[0]["ClientLink"].ToString();
            this.ctxtMainSupervise.Text = Convert.IsDBNull(this.tableProjectInfo.Rows[0]["MainSupervise"]) ? "" : this.tableProjectInfo.Rows[0]["MainSupervise"].ToString();
            this.ctxtAidanceSupervise.Text = Convert.IsDBNull(this.tableProjectInfo.Rows[0]["AidanceSupervise"]) ? "" : this.tableProjectInfo.Rows[0]["AidanceSupervise"].ToString();

            // The grid is bound before the total is computed, though the two do not depend on each
            // other.
            BindUGOperation();

            // The total is read from the database, not the grid, so unsaved edits do not show in
            // it until a save reloads the form.
            StatisticTableSum();
        }

        //初始化运作费Grid
        private void BindUGOperation()
        {
            // Clear removes the old table's rows outright rather than marking them deleted, so any
            // pending edits are dropped; if the query returns no table, the grid is left showing
            // this emptied table.
            this.tableOperationWipe.Clear();

            //加载运作费信息表
            DataSet dsOperationWipe = new DataSet();
            SqlParameter pProjectID = new SqlParameter("@ProjectID", projectID);
            // ORDER BY OrderID sets the order in which rows appear in the grid and in the export.
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, "SELECT * from Ust_OperationWipe WHERE ProjectID=@ProjectID ORDER BY OrderID",
                dsOperationWipe, new string[] { "OperationWipe" }, pProjectID);
            if (dsOperationWipe.Tables.Count > 0) this.tableOperationWipe = dsOperationWipe.Tables["OperationWipe"].Copy();

            // A fresh table object is bound on each load, which resets every row state; binding is
            // also what raises InitializeLayout, where the key columns are hidden.
            this.UGOperation.DataSource = this.tableOperationWipe;
            this.UGOperation.DataBind();
        }

        //统计数据
        private void StatisticTableSum()
        {
            // Without a project there is nothing to sum, and the box keeps its current text.
            if (projectID == 0) return;

            DataSet dsSelect = new DataSet();
            SqlParameter pProjectID = new SqlParameter("@ProjectID", projectID);
            // SUM with no matching rows still returns one row holding NULL; with no table names
            // given, the result lands in Tables[0].
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text,
                "SELECT SUM(PayMoney) PayMoney FROM Ust_OperationWipe WHERE ProjectID=@ProjectID",
                dsSelect, null, pProjectID);
            // The NULL case blanks the box; otherwise the sum is shown with a currency sign in
            // front, so rows of 100 and 50.5 give the sign followed by their total.
            if (dsSelect.Tables.Count > 0 && dsSelect.Tables[0].Rows.Count > 0 && !Convert.IsDBNull(dsSelect.Tables[0].Rows[0]["PayMoney"]))
                this.ctxtSum.Text = "￥" + dsSelect.Tables[0].Rows[0]["PayMoney"].ToString();
            else this.ctxtSum.Text = "";
        }

        private void UGOperation_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The columns come from SELECT *, so each is checked with Exists before hiding; these
            // four are filled in code and not meant to be edited.
            if (this.UGOperation.DisplayLayout.Bands[0].Columns.Exists("WOperateID")) this.UGOperation.DisplayLayout.Bands[0].Columns["WOperateID"].Hidden = true;
            if (this.UGOperation.DisplayLayout.Bands[0].Columns.Exists("ProjectID")) this.UGOperation.DisplayLayout.Bands[0].Columns["ProjectID"].Hidden = true;
            if (this.UGOperation.DisplayLayout.Bands[0].Columns.Exists("ProjectNumber")) this.UGOperation.DisplayLayout.Bands[0].Columns["ProjectNumber"].Hidden = true;
            if (this.UGOperation.DisplayLayout.Bands[0].Columns.Exists("ProjectName")) this.UGOperation.DisplayLayout.Bands[0].Columns["ProjectName"].Hidden = true;
        }

        //UGOperation新增行事件
        private void UGOperation_AfterRowInsert(object sender, RowEventArgs e)
        {
            // ProjectID is written onto each new row so that DataAdd can insert it and a later
            // delete can read it back from the row.
            e.Row.Cells["ProjectID"].Value = projectID;
            // With no project info loaded, the number and name cells are left empty.
            if (this.tableProjectInfo.Rows.Count > 0)
            {
                e.Row.Cells["ProjectNumber"].Value = tableProjectInfo.Rows[0]["ProjectNumber"].ToString();
                e.Row.Cells["ProjectName"].Value = tableProjectInfo.Rows[0]["ProjectName"].ToString();
            }

            //自动增加序号
            int iMaxID = 0;
            // The next number is one above the largest WOperateID in the loaded table, so an empty
            // table starts at 1; for example, rows 1, 2 and 5 give 6. Deleted rows are not counted
            // by Compute, so a number freed by a delete can be handed out again before the next
            // save, and with every row deleted there is no maximum and numbering starts at 1.
            if (this.tableOperationWipe.Rows.Count > 0 && this.tableOperationWipe.Compute("Max(WOperateID)", null) != DBNull.Value) iMaxID = int.Parse(this.tableOperationWipe.Compute("Max(WOperateID)", null).ToString());
            e.Row.Cells["WOperateID"].Value = iMaxID + 1;
            // OrderID starts equal to the new WOperateID, so a new row's displayed number matches
            // its key until edited.
            e.Row.Cells["OrderID"].Value = iMaxID + 1;
        }

        //UGOperation某单元格更新之后事件(计算该行PayMoney)
        private void UGOperation_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only price and quantity edits trigger the calculation; setting PayMoney below raises
            // this event again, and this check ends that nested call.
            if (e.Cell.Column.Key != "UnitPrice" && e.Cell.Column.Key != "Number") return;

            // An empty or DBNull cell gives an empty string, so the product is only formed once
            // both cells hold values.
            if (!string.IsNullOrEmpty(e.Cell.Row.Cells["UnitPrice"].Value.ToString()) && !string.IsNullOrEmpty(e.Cell.Row.Cells["Number"].Value.ToString()))
            {
                decimal decPrice = Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString());
                decimal decNumber = Convert.ToDecimal(e.Cell.Row.Cells["Number"].Value.ToString());
                // For example, UnitPrice 12.5 and Number 4 put 50.0 in PayMoney; typing into
                // PayMoney directly does not recompute it.
                e.Cell.Row.Cells["PayMoney"].Value = decPrice * decNumber;
            }
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no project row there is no audit flag to check, so pending edits are discarded
            // instead of saved.
            if (tableProjectInfo.Rows.Count == 0)
            {
                MessageBox.Show("对不起，项目信息已丢失！", "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tableOperationWipe.RejectChanges();
                return;
            }

            //如果已经审核，则返回不允许修改
            if (!Convert.IsDBNull(tableProjectInfo.Rows[0]["OperationWipe_IsAudit"]) && Convert.ToBoolean(tableProjectInfo.Rows[0]["OperationWipe_IsAudit"]))
            {
                // The audit flag comes from the project row as loaded by the last InitialData, and
                // an audited project's edits are rolled back.
                MessageBox.Show("对不起，该项目的运作费已经审核，不允许再更改！", "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tableOperationWipe.RejectChanges();
                return;
            }

            //删除
            DataView dvDelete = new DataView(tableOperationWipe, null, null, DataViewRowState.Deleted);
            // Each write is its own ExecuteNonQuery call made with the connection string.
            foreach (DataRowView rowView in dvDelete)
            {
                // Deleted rows throw on their current values, so the key is read through the
                // view's original-version row; the form's projectID is not used here. Deletes go
                // first, so a new row may reuse the number of a deleted one.
                DataDelete(int.Parse(rowView["ProjectID"].ToString()), int.Parse(rowView["WOperateID"].ToString()));
            }
            //新增
            DataView dvAdd = new DataView(tableOperationWipe, null, null, DataViewRowState.Added);
            // Added rows are inserted with all ten columns, including the client-side WOperateID
            // from AfterRowInsert.
            foreach (DataRowView rowView in dvAdd)
            {
                DataAdd(rowView.Row);
            }
            //更改
            DataView dvUpdate = new DataView(tableOperationWipe, null, null, DataViewRowState.ModifiedCurrent);
            // ModifiedCurrent picks only rows that were loaded and then edited; a row added and
            // then edited is still in the Added state, so it is not written twice.
            foreach (DataRowView rowView in dvUpdate)
            {
                DataUpdate(rowView.Row);
            }

            
            // The stored procedure runs once, after all row writes for the project.
            DataStat_OperationWipeSumPay(this.projectID);
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Reloading replaces both tables, which clears the pending row states without an
            // AcceptChanges call.
            InitialData();            
        }

        //导出
        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportMethod();
        }

        //返回
        private void btnBack_Click(object sender, EventArgs e)
        {
            // GetChanges returns null when no row is added, modified or deleted.
            if (tableOperationWipe.GetChanges() != null)
            {
                // Answering No leaves the form open with its edits in place.
                if (MessageBox.Show("数据已经被修改，请问是否放弃保存？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Changes are rejected before closing, so nothing pending remains in the
                    // table.
                    this.tableOperationWipe.RejectChanges();
                    // Opens FrmLocalWipeMain in the MDI parent before this form closes.
                    MdiFunction.OpenChildForm((frmMDI)this.MdiParent, typeof(FrmLocalWipeMain), false);
                    this.Close();
                }
            }
            else
            {
                MdiFunction.OpenChildForm((frmMDI)this.MdiParent, typeof(FrmLocalWipeMain), false);
                this.Close();
               
            }
           
        }
        #region 导出Excel方法(大量数据效果较好)
        /// <summary>
        /// 导出Excel方法
        /// </summary>
        public void ExportMethod()
        {
            //导出Excel
            string NFileName = "";
            // The file name must be chosen before Excel is started.
            SaveFileDialog myDialog = new SaveFileDialog();
            myDialog.DefaultExt = "xls";
            myDialog.Filter = "Excel文件|*.xls";
            // The default file name is the project name followed by a fixed suffix.
            myDialog.FileName = this.ctxtProjectName.Text + "运作费";
            // A cancelled dialog stops the export.
            if (myDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            NFileName = myDialog.FileName;

            //创建Excel相关实例
            // Without Excel the constructor throws, and xlsApp stays null for the message below.
            Microsoft.Office.Interop.Excel.Application xlsApp = null;
            try { xlsApp = new Microsoft.Office.Interop.Excel.Application(); }
            catch (System.Runtime.InteropServices.COMException) { }
            if (xlsApp == null)
            {
                MessageBox.Show("无法启动Excel，请确认您的电脑是否已安装Excel", "导出错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Adds a new workbook, and the first sheet is taken by Excel's 1-based index.
            Workbook xlsBook = xlsApp.Workbooks.Add(true);
            Worksheet xlsSheet = (Worksheet)xlsBook.Worksheets[1];

            Microsoft.Office.Interop.Excel.Range xlsRange;

            string[] columnKeys;
            // Using one cell as both corners selects a single cell; rows 1 and 2 take six label
            // and value pairs across columns 1 to 6.
            xlsRange = xlsSheet.get_Range(xlsApp.Cells[1, 1], xlsApp.Cells[1, 1]);
            xlsRange.Value2 = "项目编号：";

            xlsRange = xlsSheet.get_Range(xlsApp.Cells[1, 2], xlsApp.Cells[1, 2]);
            xlsRange.Value2 = this.ctxtProjectNumber.Text;
            xlsRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;

            xlsRange = xlsSheet.get_Range(xlsApp.Cells[1, 3], xlsApp.Cells[1, 3]);
            xlsRange.Value2 = "项目名称：";

            xlsRange = xlsSheet.get_Range(xlsApp.Cells[1, 4], xlsApp.Cells[1, 4]);
            xlsRange.Value2 = this.ctxtProjectName.Text;
            xlsRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;

            xlsRange = xlsSheet.get_Range(xlsApp.Cells[1, 5], xlsApp.Cells[1, 5]);
            xlsRange.Value2 = "客户名称：";

            xlsRange = xlsSheet.get_Range(xlsApp.Cells[1, 6], xlsApp.Cells[1, 6]);
            xlsRange.Value2 = this.ctxtClientCompany.Text;
            xlsRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;

            xlsRange = xlsSheet.get_Range(xlsApp.Cells[2, 1], xlsApp.Cells[2, 1]);
            xlsRange.Value2 = "负责人：";

            xlsRange = xlsSheet.get_Range(xlsApp.Cells[2, 2], xlsApp.Cells[2, 2]);
            xlsRange.Value2 = this.ctxtClientLink.Text;
            xlsRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;

            xlsRange = xlsSheet.get_Range(xlsApp.Cells[2, 3], xlsApp.Cells[2, 3]);
            xlsRange.Value2 = "主控督导：";

            xlsRange = xlsSheet.get_Range(xlsApp.Cells[2, 4], xlsApp.Cells[2, 4]);
            xlsRange.Value2 = this.ctxtMainSupervise.Text;
            xlsRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;

            xlsRange = xlsSheet.get_Range(xlsApp.Cells[2, 5], xlsApp.Cells[2, 5]);
            xlsRange.Value2 = "辅助督导：";

            xlsRange = xlsSheet.get_Range(xlsApp.Cells[2, 6], xlsApp.Cells[2, 6]);
            xlsRange.Value2 = this.ctxtAidanceSupervise.Text;
            xlsRange.HorizontalAlignment = XlHAlign.xlHAlignLeft;

            // These keys set both the order and the count of exported columns; each must exist in
            // the grid's band, because WriteGridToExcel looks columns up by key.
            columnKeys = new string[] { "OrderID", "Subject", "UnitPrice", "Number", "PayMoney", "Note" };

            //导出到Excel
            WriteGridToExcel(xlsApp, xlsSheet, this.UGOperation, 3, this.ctxtProjectName.Text + "运作费", this.ctxtSum.Text, columnKeys);

            // Setting ColumnWidth on a row 1 cell widens its whole column, here columns 1 to 6.
            for (int j = 1; j <= columnKeys.Length; j++)
            {
                ((Microsoft.Office.Interop.Excel.Range)xlsApp.Cells[1, j]).ColumnWidth = 18;
            }

            try
            {
                // Marking the workbook saved keeps Quit from asking about unsaved changes;
                // SaveCopyAs writes the file to the chosen path.
                xlsBook.Saved = true;
                xlsBook.SaveCopyAs(NFileName);
                xlsApp.Quit();
                xlsApp = null;
                MessageBox.Show("导出Excel成功!", "导出", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                // Excel is shut down on failure as well, so its process is not left running.
                xlsApp.Quit();
                MessageBox.Show("导出文件时出错,文件可能正被打开!\r\n" + e.Message, "导出错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // A collection is forced after the interop references are dropped.
            GC.Collect();
        }

        /// <summary>
        /// Writes a caption row at iStartRowID, then a header row and the data rows, then an
        /// optional summary row.
        /// </summary>
        private void WriteGridToExcel(Microsoft.Office.Interop.Excel.Application xlsApp, Microsoft.Office.Interop.Excel.Worksheet worksheet, UltraGrid ugGrid, int iStartRowID, string strRepCaption, string strNumMoney, string[] columnKeys)
        {
            // With six keys and a start row of 3, the caption is merged over columns 1 to 4, the
            // total label sits in column 5 and the total in column 6.
            if (xlsApp == null || worksheet == null || ugGrid == null) return;

            //合并单元格，设置报表标题
            Microsoft.Office.Interop.Excel.Range rang = worksheet.get_Range(xlsApp.Cells[iStartRowID, 1],
                xlsApp.Cells[iStartRowID, columnKeys.Length - 2]);
            rang.MergeCells = true;
            rang.Value2 = strRepCaption;
            rang.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rang.Font.Bold = true;

            rang = worksheet.get_Range(xlsApp.Cells[iStartRowID, (columnKeys.Length - 1)],
                xlsApp.Cells[iStartRowID, (columnKeys.Length - 1)]);
            rang.Value2 = "合计金额：";
            rang.HorizontalAlignment = XlHAlign.xlHAlignRight;
            rang.Font.Bold = true;

            rang = worksheet.get_Range(xlsApp.Cells[iStartRowID, columnKeys.Length],
                xlsApp.Cells[iStartRowID, columnKeys.Length]);
            rang.Value2 = strNumMoney;
            rang.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            rang.Font.Bold = true;

            //获取标题列及数据列
            int i = 0;
            int j = 0;
            string strKey;
            int iColumnCount = columnKeys.Length;
            int iDataRowsCount = ugGrid.Rows.Count;
            // One extra array row holds the header captions, so n grid rows give n + 1 rows; for
            // example, 3 rows fill sheet rows 4 to 7.
            object[,] objData = new object[iDataRowsCount + 1, iColumnCount];
            for (j = 0; j < iColumnCount; j++)
            {
                strKey = columnKeys[j];
                // Header text is the grid column's caption, not its key.
                objData[i, j] = ugGrid.DisplayLayout.Bands[0].Columns[strKey].Header.Caption;
            }
            for (i = 0; i < iDataRowsCount; i++)
            {
                for (j = 0; j < iColumnCount; j++)
                {
                    strKey = columnKeys[j];
                    // Only DateTime columns are reformatted as dates; all other values are written
                    // in their ToString form.
                    if (ugGrid.DisplayLayout.Bands[0].Columns[strKey].DataType == typeof(DateTime))
                        objData[i + 1, j] = Convert.ToDateTime(ugGrid.Rows[i].Cells[strKey].Value).ToString("yyyy-MM-dd");
                    else
                        objData[i + 1, j] = ugGrid.Rows[i].Cells[strKey].Value.ToString();
                }
            }

            //向execel写数据
            rang = worksheet.get_Range(xlsApp.Cells[iStartRowID + 1, 1], xlsApp.Cells[iStartRowID + iDataRowsCount + 1, iColumnCount]);
            // The whole block is written in one Value2 assignment from the 2D array, not cell by
            // cell.
            rang.Value2 = objData;
            // Lets the form process pending window messages while Excel works.
            System.Windows.Forms.Application.DoEvents();

            rang.Font.Name = "宋体";
            rang.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            // Font, centring and borders apply to the header and data rows together.
            rang.Borders.LineStyle = Constants.xlContinuous;

            //为标题列设定格式
            rang = worksheet.get_Range(xlsApp.Cells[iStartRowID + 1, 1], xlsApp.Cells[iStartRowID + 1, iColumnCount]);
            // Only the first row of the block, the header row, is made bold.
            rang.Font.Bold = true;

            //如果未设置统计功能，直接返回
            if (ugGrid.DisplayLayout.Bands[0].Summaries.Count == 0) return;

            // Summary values are placed in the export column of their source column, found by its
            // position in columnKeys.
            object[,] objSummary = new object[1, iColumnCount];
            foreach (SummaryValue summaryValue in ugGrid.Rows.SummaryValues)
            {
                strKey = summaryValue.SummarySettings.SourceColumn.Key;
                int index = System.Array.IndexOf(columnKeys, strKey);
                objSummary[0, index] = summaryValue.Value.ToString();
            }
            // The first cell always takes the footer caption, replacing any summary that was
            // placed in that column.
            objSummary[0, 0] = ugGrid.Rows.SummaryValues.SummaryFooterCaptionResolved;

            // The summary row goes just below the last data row.
            Microsoft.Office.Interop.Excel.Range rangSummary = worksheet.get_Range(xlsApp.Cells[iStartRowID + 2 + iDataRowsCount, 1], xlsApp.Cells[iStartRowID + 2 + iDataRowsCount, iColumnCount]);
            // The summary row sits one row below the last data row; with a start row of 3 and 3
            // data rows, that is row 8.
            rangSummary.Value2 = objSummary;
            rangSummary.Borders.LineStyle = Constants.xlContinuous;
            rangSummary.Font.Bold = true;
        }
        #endregion
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="row"></param>
        private void DataAdd(DataRow row)
        {
            // WOperateID comes from the client-side numbering in AfterRowInsert and is inserted
            // explicitly, not generated by the database.
            string sql = "INSERT INTO Ust_OperationWipe(WOperateID, ProjectID, ProjectNumber, ProjectName, OrderID, Subject, UnitPrice, Number, PayMoney, Note)"
                + " VALUES(@WOperateID, @ProjectID, @ProjectNumber, @ProjectName, @OrderID, @Subject, @UnitPrice, @Number, @PayMoney, @Note)";
            SqlParameter[] arrPara = {
						   new SqlParameter("@WOperateID", row["WOperateID"]),
						   new SqlParameter("@ProjectID", row["ProjectID"]),
						   new SqlParameter("@ProjectNumber", row["ProjectNumber"]),
						   new SqlParameter("@ProjectName", row["ProjectName"]),
						   new SqlParameter("@OrderID", row["OrderID"]),
						   new SqlParameter("@Subject", row["Subject"]),
						   new SqlParameter("@UnitPrice", row["UnitPrice"]),
						   new SqlParameter("@Number", row["Number"]),
						   new SqlParameter("@PayMoney", row["PayMoney"]),
						   new SqlParameter("@Note", row["Note"])
					   };
            // Values are passed as parameters, so empty cells go through as their DBNull values.
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, sql, arrPara);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="row"></param>
        private void DataUpdate(DataRow row)
        {
            // Rows are matched on ProjectID and WOperateID, and neither key is changed by the
            // update.
            string sql = "UPDATE dbo.Ust_OperationWipe SET OrderID=@OrderID, Subject=@Subject, UnitPrice=@UnitPrice,"
                + " Number=@Number, PayMoney=@PayMoney, Note=@Note WHERE ProjectID=@ProjectID AND WOperateID=@WOperateID";
            SqlParameter[] arrPara = {
						   new SqlParameter("@WOperateID", row["WOperateID"]),
						   new SqlParameter("@ProjectID", row["ProjectID"]),
						   new SqlParameter("@OrderID", row["OrderID"]),
						   new SqlParameter("@Subject", row["Subject"]),
						   new SqlParameter("@UnitPrice", row["UnitPrice"]),
						   new SqlParameter("@Number", row["Number"]),
						   new SqlParameter("@PayMoney", row["PayMoney"]),
						   new SqlParameter("@Note", row["Note"]),
					   };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, sql, arrPara);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="projectID"></param>
        /// <param name="woperateID"></param>
        private void DataDelete(int projectID, int woperateID)
        {
            // The projectID parameter hides the form's field of the same name, so the value used
            // is the one read from the deleted row.
            string sql = "DELETE FROM Ust_OperationWipe WHERE ProjectID=@ProjectID AND WOperateID=@WOperateID";
            SqlParameter[] arrPara = {
                                        new SqlParameter("@ProjectID", projectID),
					                    new SqlParameter("@WOperateID", woperateID)			            
					                 };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, sql, arrPara);
        }

        /// <summary>
        /// 调用存储过程(监控项目运作费信息,作工资计算根据)
        /// </summary>
        private void DataStat_OperationWipeSumPay(int projectID)
        {
            SqlParameter parms = new SqlParameter("@ProjectID", projectID);
            // The procedure name is passed to the SQLHelper overload that takes no CommandType,
            // along with the single ID parameter.
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, "p_StaOperationWipeSumPay", parms);
        }
    }
}
