/*
 * Shows and edits one project's labour-fee rows in an editable grid, writes them back to
 * Ust_PayrollWipe and exports them to an Excel workbook. The caller sets ProjectID and then calls
 * InitialData. InitialData fills the project header fields and the shared tables tableProjectInfo
 * and tablePayrollWipe, binds the grid and reads the saved total. Grid events stamp new rows with
 * project and key values and recompute derived money columns as cells change. Saving turns the
 * table's pending deletes, inserts and updates into separate SQL statements, runs a stored
 * procedure for the project, then reloads everything through InitialData.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BusinessRules;
using Model;
using Common;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    public partial class FrmPayrollWipe : frmBaseChild
    {
        #region 变量定义

        /// <summary>
        /// Used once, on load, to apply permissions to the save and export buttons.
        /// </summary>
        SysAuthorization mySysAuthorization = new SysAuthorization();

        /// <summary>
        /// Zero means no project is chosen; InitialData and StatisticTableSum return early on it.
        /// </summary>
        int projectID = 0;
        /// <summary>
        /// Holds the single Ust_ProjectInfo row for projectID. New grid rows copy its number and
        /// name, and saving reads its audit flag.
        /// </summary>
        DataTable tableProjectInfo = new DataTable(); // 项目表
        /// <summary>
        /// Grid data source. btnSave_Click turns its DataRow states (Added, ModifiedCurrent,
        /// Deleted) into SQL, and btnBack_Click checks them for unsaved edits.
        /// </summary>
        private DataTable tablePayrollWipe = new DataTable();

        #endregion
               

        public FrmPayrollWipe()
        {
            InitializeComponent();
            // Built after InitializeComponent because it needs the created UG1 instance; the
            // reference is not kept.
            UltraGridPromptMsg objPromptmsg = new UltraGridPromptMsg(UG1);
        }

        private void FrmPayrollWipe_Load(object sender, EventArgs e)
        {
            // Passes the main list form's key with the save and export buttons, so this form uses
            // that form's permission entry.
            mySysAuthorization.AuthorizationControl("FrmPayrollWipeMain", btnSave, btnExport); // 权限设置
        }

        /// <summary>
        /// 共享的项目ID
        /// </summary>
        public int ProjectID
        {
            // Set this before calling InitialData; the setter alone loads nothing.
            set { this.projectID = value; }
            get { return this.projectID; }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitialData()
        {
            // Without a project, the header fields and grid keep whatever they showed before.
            if (projectID == 0)
                return;

            DataSet dst = new DataSet();
            SqlParameter paras = new SqlParameter("@ProjectID", projectID);
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, "SELECT * from Ust_ProjectInfo WHERE ProjectID=@ProjectID", dst, new string[] { "ProjectInfo" }, paras);
            // Copy detaches the table from the local DataSet. If no table comes back, the previous
            // tableProjectInfo stays.
            if (dst.Tables.Count > 0) this.tableProjectInfo = dst.Tables[0].Copy();
            // The query filters by ProjectID, so row 0 is the project. ProjectNumber, ProjectName
            // and ClientCompany are written as they are, while the three fields below map DBNull
            // to an empty string.
            ctxtProjectNumber.Text = tableProjectInfo.Rows[0]["ProjectNumber"].ToString();
            ctxtProjectName.Text = tableProjectInfo.Rows[0]["ProjectName"].ToString();
            ctxtClientCompany.Text = tableProjectInfo.Rows[0]["ClientCompany"].ToString();
            ctxtClientLink.Text = Convert.IsDBNull(tableProjectInfo.Rows[0]["ClientLink"]) ? "" : tableProjectInfo.Rows[0]["ClientLink"].ToString();
            ctxtMainSupervise.Text = Convert.IsDBNull(tableProjectInfo.Rows[0]["MainSupervise"]) ? "" : tableProjectInfo.Rows[0]["MainSupervise"].ToString();
            ctxtAidanceSupervise.Text = Convert.IsDBNull(tableProjectInfo.Rows[0]["AidanceSupervise"]) ? "" : tableProjectInfo.Rows[0]["AidanceSupervise"].ToString();
            
            // UG1
            BindUG1();
            // The total is read from the database, so it reflects saved rows, not unsaved grid
            // edits.
            StatisticTableSum();
        }

        /// <summary>
        /// UG1数据绑定
        /// </summary>
        private void BindUG1()
        {
            // Cleared first so that, when the query returns no table, the grid is bound to an
            // empty table rather than the old rows.
            tablePayrollWipe.Clear();
            DataSet dst = new DataSet();
            SqlParameter paras = new SqlParameter("@ProjectID", projectID);
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, "SELECT * from Ust_PayrollWipe WHERE ProjectID=@ProjectID ORDER BY OrderID", dst, new string[] { "PayrollWipe" }, paras);
            // Rows loaded here are Unchanged, so only edits made after this point count as pending
            // changes.
            if (dst.Tables.Count > 0) this.tablePayrollWipe = dst.Tables[0].Copy();

            // Rebinding replaces the grid's rows. The designer layout matches the table's columns
            // by key, such as OrderID or ConfirePay.
            UG1.DataSource = tablePayrollWipe;
            UG1.DataBind();
        }

        /// <summary>
        /// 汇总表头合计
        /// </summary>
        private void StatisticTableSum()
        {
            if (projectID == 0)
                return;

            DataSet dst = new DataSet();
            SqlParameter paras = new SqlParameter("@ProjectID", projectID);
            // SUM over no rows yields NULL, which the DBNull check turns into an empty text.
            // Otherwise the sum of saved ConfirePay values is shown after the ￥ sign.
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, "SELECT SUM(ConfirePay) ConfirePay FROM Ust_PayrollWipe WHERE ProjectID=@ProjectID", dst, null, paras);
            if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && !Convert.IsDBNull(dst.Tables[0].Rows[0]["ConfirePay"]))
                ctxtSum.Text = "￥" + dst.Tables[0].Rows[0]["ConfirePay"].ToString();
            else
                ctxtSum.Text = "";
        }

        private void UG1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            #region UG1 Hidden Set
            // Exists guards each lookup, so the handler works whether or not the bound table
            // carries these columns. All four are filled by code, not typed by the user.
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("WPayrollID"))
                this.UG1.DisplayLayout.Bands[0].Columns["WPayrollID"].Hidden = true;// 主键ID

            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectID"))
                this.UG1.DisplayLayout.Bands[0].Columns["ProjectID"].Hidden = true;// 项目ID

            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectNumber"))
                this.UG1.DisplayLayout.Bands[0].Columns["ProjectNumber"].Hidden = true;// 项目编号

            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectName"))
                this.UG1.DisplayLayout.Bands[0].Columns["ProjectName"].Hidden = true;// 项目名称

            #endregion
        }

        /// <summary>
        /// UG1初始化
        /// </summary>
        private void UG1_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            // Runs when the user commits the fixed add row at the bottom. The hidden project
            // fields come from tableProjectInfo because the user cannot type them.
            e.Row.Cells["ProjectID"].Value = projectID;
            if (tableProjectInfo.Rows.Count > 0)
            {
                e.Row.Cells["ProjectNumber"].Value = tableProjectInfo.Rows[0]["ProjectNumber"].ToString();
                e.Row.Cells["ProjectName"].Value = tableProjectInfo.Rows[0]["ProjectName"].ToString();
            }
            int maxID = 0;
            // With saved keys 1, 3 and 7 the maximum is 7, so the new row gets 8 for both
            // WPayrollID and OrderID. With an empty table it gets 1.
            if (tablePayrollWipe.Rows.Count > 0 && tablePayrollWipe.Compute("Max(WPayrollID)", null) != DBNull.Value)
                maxID = int.Parse((tablePayrollWipe.Compute("Max(WPayrollID)", null).ToString()));
            e.Row.Cells["WPayrollID"].Value = maxID + 1;
            e.Row.Cells["OrderID"].Value = maxID + 1;
        }

        /// <summary>
        /// UG1计算合格数量、应发及实发
        /// </summary>
        private void UG1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {           
            #region 计算表格数据

            // The column whose value changed decides what is recomputed; each case reads the other
            // cells of the same row.
            switch (e.Cell.Column.Key)
            {
                case "SampleNumber": // 样本量
                    // An empty sample count leaves RegularNumber and ShouldPay untouched.
                    if (string.IsNullOrEmpty(e.Cell.Row.Cells["SampleNumber"].Value.ToString()))
                        return;
                        
                    #region 合格样本数量
                    // For example, SampleNumber 100 with BlankOutNumber 5 gives RegularNumber 95,
                    // and with UnitPrice 12.5 ShouldPay becomes 1187.5.
                    int intSampleNum = Convert.ToInt32(e.Cell.Row.Cells["SampleNumber"].Value.ToString());
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["BlankOutNumber"].Value.ToString()))
                        e.Cell.Row.Cells["RegularNumber"].Value = intSampleNum - Convert.ToUInt32(e.Cell.Row.Cells["BlankOutNumber"].Value.ToString());                    
                    else
                        e.Cell.Row.Cells["RegularNumber"].Value = intSampleNum;
                    #endregion

                    #region 应发
                    // ShouldPay reads the RegularNumber just written above, so that step must come
                    // first. An empty price sets ShouldPay to 0.
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["UnitPrice"].Value.ToString()))                    
                        e.Cell.Row.Cells["ShouldPay"].Value = Convert.ToUInt32(e.Cell.Row.Cells["RegularNumber"].Value.ToString()) * Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString());                    
                    else
                        e.Cell.Row.Cells["ShouldPay"].Value = 0;
                    #endregion
                    break;

                case "UnitPrice": // 单价
                    if (string.IsNullOrEmpty(e.Cell.Row.Cells["UnitPrice"].Value.ToString()))
                        return;

                    #region 应发
                    // Uses the stored RegularNumber rather than recomputing it from SampleNumber
                    // and BlankOutNumber. For example, price 12.5 with RegularNumber 95 gives
                    // 1187.5, and an empty RegularNumber gives 0.
                    decimal unitPrice = Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString());
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["RegularNumber"].Value.ToString()))
                        e.Cell.Row.Cells["ShouldPay"].Value = unitPrice * Convert.ToUInt32(e.Cell.Row.Cells["RegularNumber"].Value.ToString());                    
                    else
                        e.Cell.Row.Cells["ShouldPay"].Value = 0;
                    #endregion
                    break;

                case "BlankOutNumber": // 作废量

                    #region 合格样本数量
                    // Here both counts default to 0 when empty. Clearing BlankOutNumber sets
                    // RegularNumber back to SampleNumber, and an empty SampleNumber with 5 voided
                    // gives -5.
                    int intBlankOutNumber = 0;
                    int intSNumber = 0;
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["BlankOutNumber"].Value.ToString()))
                        intBlankOutNumber = Convert.ToInt32(e.Cell.Row.Cells["BlankOutNumber"].Value.ToString());
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["SampleNumber"].Value.ToString()))
                        intSNumber = Convert.ToInt32(e.Cell.Row.Cells["SampleNumber"].Value.ToString());                    
                    e.Cell.Row.Cells["RegularNumber"].Value = intSNumber - intBlankOutNumber;                    
                    #endregion

                    #region 应发
                    // Unlike the two cases above, an empty UnitPrice here leaves the current
                    // ShouldPay as it was.
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["UnitPrice"].Value.ToString()))
                        e.Cell.Row.Cells["ShouldPay"].Value = Convert.ToDecimal(e.Cell.Row.Cells["UnitPrice"].Value.ToString()) * (intSNumber - intBlankOutNumber);                    
                    #endregion
                    break;

                case "ShouldPay": // 应发
                case "DetractTax":
                case "DetractOtherMoney":
                case "EncourageMoney":
                    // ConfirePay is ShouldPay minus DetractTax minus DetractOtherMoney plus
                    // EncourageMoney, with empty cells counted as 0. For example, 1187.5 - 50 - 20
                    // + 30 gives 1147.5.
                    decimal shouldPay = new decimal();
                    decimal detractTax = new decimal();
                    decimal detractOtherMoney = new decimal();
                    decimal encourageMoney = new decimal();

                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["ShouldPay"].Value.ToString()))
                        shouldPay = Convert.ToDecimal(e.Cell.Row.Cells["ShouldPay"].Value.ToString());
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["DetractTax"].Value.ToString()))
                        detractTax = Convert.ToDecimal(e.Cell.Row.Cells["DetractTax"].Value.ToString());
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["DetractOtherMoney"].Value.ToString()))
                        detractOtherMoney = Convert.ToDecimal(e.Cell.Row.Cells["DetractOtherMoney"].Value.ToString());
                    if (!string.IsNullOrEmpty(e.Cell.Row.Cells["EncourageMoney"].Value.ToString()))
                        encourageMoney = Convert.ToDecimal(e.Cell.Row.Cells["EncourageMoney"].Value.ToString());
                    e.Cell.Row.Cells["ConfirePay"].Value = shouldPay - detractTax - detractOtherMoney + encourageMoney;                   

                    break;
                // Any other column, including RegularNumber and ConfirePay themselves, causes no
                // recomputation.
                default:
                    return;
            }
            #endregion
        }

        #region 保存数据

        /// <summary>
        /// 保存数据
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without the project row the save cannot check the audit flag. In that case, and in
            // the audited case below, pending grid edits are discarded.
            if (this.tableProjectInfo.Rows.Count == 0)
            {
                MessageBox.Show("对不起，项目信息已丢失！", "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tablePayrollWipe.RejectChanges();
                return;
            }
            // A DBNull Payroll_IsAudit counts as not audited. RejectChanges restores the rows to
            // their last loaded state.
            if (!Convert.IsDBNull(this.tableProjectInfo.Rows[0]["Payroll_IsAudit"]) && Convert.ToBoolean(this.tableProjectInfo.Rows[0]["Payroll_IsAudit"]))
            {
                MessageBox.Show("对不起，该项目的劳务费已经审核，不允许再更改！", "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tablePayrollWipe.RejectChanges();
                return;
            }

            // Changes are written in the order delete, insert, then update, one statement per row,
            // so a new row may reuse the key of a deleted one. Deleted rows only keep their
            // original version, so the key values read here are the ones loaded from the database.
            DataView deleteDV = new DataView(tablePayrollWipe, null, null, DataViewRowState.Deleted);
            foreach (DataRowView rowView in deleteDV)
                DataDelete(int.Parse(rowView["ProjectID"].ToString()), int.Parse(rowView["WPayrollID"].ToString()));

            // A row added and then edited is still in the Added state, so it is inserted once with
            // its current values.
            DataView addDV = new DataView(tablePayrollWipe, null, null, DataViewRowState.Added);
            foreach (DataRowView rowView in addDV)
                DataAdd(rowView.Row);

            // ModifiedCurrent yields rows that were loaded and then edited, with their current
            // values. Added and Deleted rows were handled above.
            DataView updateDV = new DataView(tablePayrollWipe, null, null, DataViewRowState.ModifiedCurrent);
            foreach (DataRowView rowView in updateDV)
                DataUpdate(rowView.Row);

            // Runs the project's stored summary after all row statements, so it sees the written
            // data.
            this.DataStat_PayrollWipeSumPay(projectID);
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloading resets every row to Unchanged and refreshes the header total.
            InitialData();
        }

        /// <summary>
        /// 返回主界面
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // GetChanges returns null when no row was added, edited or deleted, so the prompt
            // appears only when there are unsaved edits.
            if (this.tablePayrollWipe.GetChanges() != null)
            {
                if (MessageBox.Show("数据已经被修改，请问是否放弃保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.tablePayrollWipe.RejectChanges();
                    // Casts MdiParent to frmMDI, so the form must be an MDI child of that type.
                    // The list form is opened before this one closes.
                    MdiFunction.OpenChildForm(((frmMDI)MdiParent), typeof(FrmPayrollWipeMain), false);
                    this.Close();
                }
                else
                {
                    return;
                }
            }
            else
            {
                MdiFunction.OpenChildForm(((frmMDI)MdiParent), typeof(FrmPayrollWipeMain), false);
                this.Close();
            }
        }               

        #endregion

        #region 导出劳务费报表

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportMethod();
        }

        /// <summary>
        /// Row 1 gets the project header, row 2 the report caption and total, row 3 the grid
        /// headers, the following rows the data, and the last row the summaries. A copy of the
        /// workbook is then saved to the chosen path.
        /// </summary>
        public void ExportMethod()
        {
            string targetPath = "";
            SaveFileDialog sfDialog = new SaveFileDialog();
            sfDialog.DefaultExt = "xls";
            sfDialog.Filter = "Excel文件|*.xls";
            // The default file name is the project name followed by the report suffix.
            sfDialog.FileName = ctxtProjectName.Text + "劳务费";
            // A cancelled dialog stops the export.
            if (sfDialog.ShowDialog() != DialogResult.OK) return;
            targetPath = sfDialog.FileName;

            // Without Excel the constructor throws, and xlsApp stays null for the message below.
            Microsoft.Office.Interop.Excel.Application xlsApp = null;
            try { xlsApp = new Microsoft.Office.Interop.Excel.Application(); }
            catch (System.Runtime.InteropServices.COMException) { }
            if (xlsApp == null)
            {
                MessageBox.Show("无法启动Excel，请确认您的电脑是否已安装Excel", "导出错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Workbooks.Add(true) creates a new workbook. Index 1 is its first sheet, because
            // Excel collections start at 1.
            Microsoft.Office.Interop.Excel.Workbook xlsWorkBook = xlsApp.Workbooks.Add(true);
            Microsoft.Office.Interop.Excel.Worksheet xlsWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlsWorkBook.Worksheets[1];

            #region 表格的标题信息
            // Row 1 alternates label and value across columns 1 to 12, one pair per header field.
            Microsoft.Office.Interop.Excel.Range xlsCell = xlsWorkSheet.get_Range(xlsApp.Cells[1, 1], xlsApp.Cells[1, 1]);
            xlsCell.Value2 = "项目编号：";
            xlsCell = xlsWorkSheet.get_Range(xlsApp.Cells[1, 2], xlsApp.Cells[1, 2]);
            xlsCell.Value2 = ctxtProjectNumber.Text;
            xlsCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            xlsCell = xlsWorkSheet.get_Range(xlsApp.Cells[1, 3], xlsApp.Cells[1, 3]);
            xlsCell.Value2 = "项目名称：";
            xlsCell = xlsWorkSheet.get_Range(xlsApp.Cells[1, 4], xlsApp.Cells[1, 4]);
            xlsCell.Value2 = ctxtProjectName.Text;
            xlsCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            xlsCell = xlsWorkSheet.get_Range(xlsApp.Cells[1, 5], xlsApp.Cells[1, 5]);
            xlsCell.Value2 = "客户名称：";
            xlsCell = xlsWorkSheet.get_Range(xlsApp.Cells[1, 6], xlsApp.Cells[1, 6]);
            xlsCell.Value2 = ctxtClientCompany.Text;
            xlsCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            xlsCell = xlsWorkSheet.get_Range(xlsApp.Cells[1, 7], xlsApp.Cells[1, 7]);
            xlsCell.Value2 = "负责人：";
            xlsCell = xlsWorkSheet.get_Range(xlsApp.Cells[1, 8], xlsApp.Cells[1, 8]);
            xlsCell.Value2 = ctxtClientLink.Text;
            xlsCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            xlsCell = xlsWorkSheet.get_Range(xlsApp.Cells[1, 9], xlsApp.Cells[1, 9]);
            xlsCell.Value2 = "主控督导：";
            xlsCell = xlsWorkSheet.get_Range(xlsApp.Cells[1, 10], xlsApp.Cells[1, 10]);
            xlsCell.Value2 = ctxtMainSupervise.Text;
            xlsCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            xlsCell = xlsWorkSheet.get_Range(xlsApp.Cells[1, 11], xlsApp.Cells[1, 11]);
            xlsCell.Value2 = "辅助督导：";
            xlsCell = xlsWorkSheet.get_Range(xlsApp.Cells[1, 12], xlsApp.Cells[1, 12]);
            xlsCell.Value2 = ctxtAidanceSupervise.Text;
            xlsCell.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            #endregion

            // This order sets the Excel column order. It must contain every column that has a grid
            // summary, because the summary step looks each one up in this array.
            string[] keys = new string[] { "OrderID", "Name", "SampleNumber", "UnitPrice", "BlankOutNumber", "RegularNumber", "ShouldPay", "DetractTax", "DetractOtherMoney", "EncourageMoney", "ConfirePay", "SignAccept", "Note" };
            // Starting at row 2 puts the caption on row 2, the headers on row 3 and the data from
            // row 4.
            WriteGridToExcel(xlsApp, xlsWorkSheet, UG1, 2, ctxtProjectName.Text + "劳务费", ctxtSum.Text, keys);
            // Widths are set through row 1 cells but apply to whole columns 1 to 13.
            for (int i = 1; i <= keys.Length; i++)
                ((Microsoft.Office.Interop.Excel.Range)xlsApp.Cells[1, i]).ColumnWidth = 18;

            try
            {
                // Marking the workbook saved lets Quit close Excel without a save prompt.
                // SaveCopyAs writes the file while the workbook itself stays unsaved.
                xlsWorkBook.Saved = true;
                xlsWorkBook.SaveCopyAs(targetPath);
                xlsApp.Quit();
                xlsApp = null;
                MessageBox.Show("导出Excel成功!", "导出", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Quit also runs on failure, so the Excel instance started above is closed either
                // way.
                xlsApp.Quit();
                MessageBox.Show("导出文件时出错,文件可能正被打开!\r\n" + ex.Message, "导出错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Forces a collection after the Excel references are dropped.
            GC.Collect();

        }

        /// <summary>
        /// 将Grid中的数据写入到Excel中,不支持分组
        /// </summary>
        /// <param name="xlsApp">Excel.Application</param>
        /// <param name="worksheet">Excel.Worksheet</param>
        /// <param name="ugGrid">要导出的Infragistics.Win.UltraWinGrid.UltraGrid</param>
        /// <param name="iStartRowID">开始填写数据的行ID</param>
        /// <param name="strRepCaption">报表名称</param>
        /// <param name="strNumMoney">合计金额</param>
        /// <param name="columnKeys">要导出的列Key</param>
        void WriteGridToExcel(Microsoft.Office.Interop.Excel.Application xlsApp, Microsoft.Office.Interop.Excel.Worksheet worksheet, Infragistics.Win.UltraWinGrid.UltraGrid ugGrid, int iStartRowID, string strRepCaption, string strNumMoney, string[] columnKeys)
        {
            if (xlsApp == null || worksheet == null || UG1 == null)
                return;
            // 填写Grid的标题
            Microsoft.Office.Interop.Excel.Range rg = worksheet.get_Range(xlsApp.Cells[iStartRowID, 1], xlsApp.Cells[iStartRowID, columnKeys.Length - 2]);
            // With 13 keys, the caption spans columns 1 to 11, the label sits in column 12 and the
            // total text in column 13.
            rg.MergeCells = true;
            rg.Value2 = strRepCaption;
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            rg.Font.Bold = true;

            Microsoft.Office.Interop.Excel.Range rgTitle = worksheet.get_Range(xlsApp.Cells[iStartRowID, columnKeys.Length - 1], xlsApp.Cells[iStartRowID, columnKeys.Length - 1]);
            rgTitle.Value2 = "合计金额：";
            rgTitle.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            rgTitle.Font.Bold = true;

            Microsoft.Office.Interop.Excel.Range rgNumMoney = worksheet.get_Range(xlsApp.Cells[iStartRowID, columnKeys.Length], xlsApp.Cells[iStartRowID, columnKeys.Length]);
            rgNumMoney.Value2 = strNumMoney;
            rgNumMoney.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            rgNumMoney.Font.Bold = true;
            // 填写Grid的列标题-取列标题文字
            Microsoft.Office.Interop.Excel.Range range;
            string currentKey;
            int iCol = 0, iRow = 0;
            int colNumber = columnKeys.Length;
            int rowNumber = ugGrid.Rows.Count;
            // Row 0 holds the header captions and rows 1 to rowNumber hold the cell values, so the
            // whole block is written with one Value2 assignment.
            object[,] arrayColumnText = new object[rowNumber + 1, colNumber];

            for (iCol = 0; iCol < colNumber; iCol++)
            {
                currentKey = columnKeys[iCol];
                arrayColumnText[iRow, iCol] = ugGrid.DisplayLayout.Bands[0].Columns[currentKey].Header.Caption;
            }
            // 填写列值
            for (iRow = 0; iRow < rowNumber; iRow++)
            {
                for (iCol = 0; iCol < colNumber; iCol++)
                {
                    currentKey = columnKeys[iCol];
                    // DateTime columns are written as yyyy-MM-dd; every other value is written as
                    // its string.
                    if (ugGrid.DisplayLayout.Bands[0].Columns[currentKey].DataType == typeof(System.DateTime))
                        arrayColumnText[iRow + 1, iCol] = Convert.ToDateTime(ugGrid.Rows[iRow].Cells[currentKey].Value).ToString("yyyy-MM-dd");
                    else
                        arrayColumnText[iRow + 1, iCol] = ugGrid.Rows[iRow].Cells[currentKey].Value.ToString();
                }
            }
            // 填写Grid数据
            range = worksheet.get_Range(xlsApp.Cells[iStartRowID + 1, 1], xlsApp.Cells[iStartRowID + rowNumber + 1, colNumber]);
            // With 5 rows and iStartRowID 2, the block covers rows 3 to 8 and columns 1 to 13.
            range.Value2 = arrayColumnText;
            System.Windows.Forms.Application.DoEvents();
            range.Font.Name = "宋体";
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Borders.LineStyle = Microsoft.Office.Interop.Excel.Constants.xlContinuous;
            // 设置Grid的标题为加粗
            range = worksheet.get_Range(xlsApp.Cells[iStartRowID + 1, 1], xlsApp.Cells[iStartRowID + 1, colNumber]);
            range.Font.Bold = true;

            #region 统计
            // With no summaries, the export ends after the data block.
            if (ugGrid.DisplayLayout.Bands[0].Summaries.Count == 0)
                return;
            // 统计数据行的填写
            Microsoft.Office.Interop.Excel.Range rangeSummary;
            object[,] ugSummaryObject = new object[1, colNumber];
            // Maps each summary's source column to its export position. The designer sums eight
            // columns, all of them in the key list.
            foreach (Infragistics.Win.UltraWinGrid.SummaryValue summaryValue in this.UG1.Rows.SummaryValues)
            {
                currentKey = summaryValue.SummarySettings.SourceColumn.Key;
                int index = System.Array.IndexOf(columnKeys, currentKey);
                ugSummaryObject[0, index] = summaryValue.Value.ToString();
            }

            // Column 0 (OrderID) has no summary, so it holds the footer caption instead.
            ugSummaryObject[0, 0] = UG1.Rows.SummaryValues.SummaryFooterCaptionResolved;
            // 4 + rowNumber is the row right after the data when iStartRowID is 2: caption on row
            // 2, headers on row 3, data on rows 4 to 3 + rowNumber. Changing the start row changes
            // where the data ends but not this offset.
            rangeSummary = worksheet.get_Range(xlsApp.Cells[4 + rowNumber, 1], xlsApp.Cells[4 + rowNumber, colNumber]);
            rangeSummary.Value2 = ugSummaryObject;
            rangeSummary.Borders.LineStyle = Microsoft.Office.Interop.Excel.Constants.xlContinuous;
            rangeSummary.Font.Bold = true;
            #endregion
        }
        #endregion

        #region 劳务费表数据库操作

        /// <summary>
        /// 添加数据
        /// </summary>
        private void DataAdd(DataRow row)
        {
            // Inserts every column, including WPayrollID, so the key comes from UG1_AfterRowInsert
            // and not from the database. A DBNull cell becomes a NULL parameter.
            string strSql = "INSERT INTO Ust_PayrollWipe(WPayrollID, ProjectID, ProjectNumber, ProjectName, OrderID, Name, SampleNumber, UnitPrice, BlankOutNumber, RegularNumber, ShouldPay, DetractTax, DetractOtherMoney, EncourageMoney, ConfirePay, SignAccept, Note) VALUES(@WPayrollID, @ProjectID, @ProjectNumber, @ProjectName, @OrderID, @Name, @SampleNumber, @UnitPrice, @BlankOutNumber, @RegularNumber, @ShouldPay, @DetractTax, @DetractOtherMoney, @EncourageMoney, @ConfirePay, @SignAccept, @Note)";
            SqlParameter[] paramArray = new SqlParameter[]{        
                new SqlParameter("@WPayrollID", row["WPayrollID"]),
                new SqlParameter("@ProjectID", row["ProjectID"]),
                new SqlParameter("@ProjectNumber", row["ProjectNumber"]),
                new SqlParameter("@ProjectName", row["ProjectName"]),
                new SqlParameter("@OrderID", row["OrderID"]),
                new SqlParameter("@Name", row["Name"]),
                new SqlParameter("@SampleNumber", row["SampleNumber"]),
                new SqlParameter("@UnitPrice", row["UnitPrice"]),
                new SqlParameter("@BlankOutNumber", row["BlankOutNumber"]),
                new SqlParameter("@RegularNumber", row["RegularNumber"]),
                new SqlParameter("@ShouldPay", row["ShouldPay"]),
                new SqlParameter("@DetractTax", row["DetractTax"]),
                new SqlParameter("@DetractOtherMoney", row["DetractOtherMoney"]),
                new SqlParameter("@EncourageMoney", row["EncourageMoney"]),
                new SqlParameter("@ConfirePay", row["ConfirePay"]),
                new SqlParameter("@SignAccept", row["SignAccept"]),
                new SqlParameter("@Note", row["Note"])                
            };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSql, paramArray);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        private void DataUpdate(DataRow row)
        {
            // Rows are matched by ProjectID and WPayrollID. Neither is in the SET list, so both
            // keys keep their values.
            string strSql = "UPDATE dbo.Ust_PayrollWipe SET OrderID=@OrderID, Name=@Name, SampleNumber=@SampleNumber, UnitPrice=@UnitPrice, BlankOutNumber=@BlankOutNumber, RegularNumber=@RegularNumber, ShouldPay=@ShouldPay, DetractTax=@DetractTax, DetractOtherMoney=@DetractOtherMoney, EncourageMoney=@EncourageMoney, ConfirePay=@ConfirePay, SignAccept=@SignAccept, Note=@Note WHERE ProjectID=@ProjectID AND WPayrollID=@WPayrollID";
            SqlParameter[] paramArray = new SqlParameter[]{                                 
            new SqlParameter("@ProjectID", row["ProjectID"]),
            new SqlParameter("@WPayrollID", row["WPayrollID"]),
            new SqlParameter("@OrderID", row["OrderID"]),
            new SqlParameter("@Name", row["Name"]),
            new SqlParameter("@SampleNumber", row["SampleNumber"]),
            new SqlParameter("@UnitPrice", row["UnitPrice"]),
            new SqlParameter("@BlankOutNumber", row["BlankOutNumber"]),
            new SqlParameter("@RegularNumber", row["RegularNumber"]),
            new SqlParameter("@ShouldPay", row["ShouldPay"]),
            new SqlParameter("@DetractTax", row["DetractTax"]),
            new SqlParameter("@DetractOtherMoney", row["DetractOtherMoney"]),
            new SqlParameter("@EncourageMoney", row["EncourageMoney"]),
            new SqlParameter("@ConfirePay", row["ConfirePay"]),
            new SqlParameter("@SignAccept", row["SignAccept"]),
            new SqlParameter("@Note", row["Note"])
            };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSql, paramArray);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        private void DataDelete(int projectID, int wpayrollID)
        {
            // Uses the projectID parameter, which hides the field of the same name. btnSave_Click
            // passes the deleted row's original ProjectID.
            string strSql = "DELETE FROM Ust_PayrollWipe WHERE ProjectID=@ProjectID AND WPayrollID=@WPayrollID";
            SqlParameter[] paramArray = new SqlParameter[]{ 
                                    new SqlParameter("@ProjectID", projectID),
                                    new SqlParameter("@WPayrollID", wpayrollID)
                                    };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSql, paramArray);
        }

        /// <summary>
        /// 统计劳务费合计薪金
        /// </summary>
        private void DataStat_PayrollWipeSumPay(int projectID)
        {
            SqlParameter param = new SqlParameter("@ProjectID", projectID);            
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, "p_StaPayrollWipeSumPay", param);
        }
        #endregion        
    }
}
