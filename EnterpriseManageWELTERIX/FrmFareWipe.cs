/*
 * Shows and exports one project's travel expense claim: the project row, the first claim saved for
 * it, and that claim's five detail tables. The caller sets ProjectID and then calls InitialData.
 * InitialData loads the project, picks the claim, stores its id in currentWInfoID, and then
 * queries the detail tables by that id and binds each one to its grid. ExportMethod reads the
 * project table, the text boxes and the five grids that InitialData filled. It writes a
 * label/value block and then each grid into one worksheet, with each section starting at the row
 * the previous one returned.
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
    public partial class FrmFareWipe : frmBaseChild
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
        /// 差旅费业务对象
        /// </summary>
        BuFareWipe myBuFareWipe = new BuFareWipe();
        /// <summary>
        /// 项目编号
        /// </summary>
        private int projectID = 0;
        /// <summary>
        /// 当前报销单编号，0为尚未保存
        /// </summary>
        private int currentWInfoID = 0;
        /// <summary>
        /// 记录项目的数据表
        /// </summary>
        private DataTable tableProjectInfo = new DataTable();
        /// <summary>
        /// 报销单数据表
        /// </summary>
        private DataTable tableFareWipeInfo = new DataTable();
        /// <summary>
        /// 长途交通数据表
        /// </summary>
        private DataTable tableFareWipe_LongTraffic = new DataTable();
        /// <summary>
        /// 市内交通数据表
        /// </summary>
        private DataTable tableFareWipe_InCity = new DataTable();
        /// <summary>
        /// 其他费用数据表
        /// </summary>
        private DataTable tableFareWipe_Other = new DataTable();
        /// <summary>
        /// 经营费用数据表
        /// </summary>
        private DataTable tableFareWipe_Operation = new DataTable();
        /// <summary>
        /// 同行人员数据表
        /// </summary>
        private DataTable tableFareWipe_Payroll = new DataTable();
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
        public FrmFareWipe()
        {
            InitializeComponent();
            UltraGridPromptMsg msg = new UltraGridPromptMsg(new UltraGrid[] { UG1LongTraffic, UG2InCity, UG3Other, UG4Operation, UG5Payroll });
        }
        #endregion

        #region Event Handler
        private void FrmFareWipe_Load(object sender, EventArgs e)
        {
            // Permissions are looked up under the key "FrmFareWipeMain", not this form's name, and
            // passed the save, delete and export buttons.
            mySysAuthorization.AuthorizationControl("FrmFareWipeMain", btnSave, btnDelete, btnExport);
        }
        #endregion

        #region Public Property
        /// <summary>
        /// 设置或获取项目ID
        /// </summary>
        public int ProjectID
        {
            get { return projectID; }
            set { projectID = value; }
        }

        /// <summary>
        /// 用于复制同行人员：行ID和所属报销单ID
        /// </summary>
        public static int[,] selFarePayrollIDS;

        /// <summary>
        /// 设置或获取主窗体当前行号
        /// </summary>
        public int MainSelectRowIndex
        {
            get { return mainSelectRowIndex; }
            set { mainSelectRowIndex = value; }
        }
        /// <summary>
        /// 设置或获取主窗体滚动条位置
        /// </summary>
        public int MainScrollPosition
        {
            get { return mainScrollPosition; }
            set { mainScrollPosition = value; }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// 初始化数据：项目、报销单及其五张明细表
        /// </summary>
        public void InitialData()
        {
            // With no project set, every field, grid and table keeps whatever it held before.
            if (projectID == 0) return;

            #region 加载项目信息
            SqlParameter parameterProject = new SqlParameter("@ProjectID", projectID);
            // The project query is expected to return a row: Rows[0] is read directly here, at 160
            // and in the label block of the export.
            tableProjectInfo = FillTable("SELECT * from Ust_ProjectInfo WHERE ProjectID=@ProjectID", parameterProject);

            // A NULL flag leaves the checkbox in its previous state.
            if (!Convert.IsDBNull(tableProjectInfo.Rows[0]["PayrollPrint_Fare"]))
                chkPrint.Checked = Convert.ToBoolean(tableProjectInfo.Rows[0]["PayrollPrint_Fare"]);
            #endregion

            #region 加载报销单
            // Sorting by WInfoID makes Rows[0] the claim with the lowest id; only that claim is
            // shown even if the project has several.
            tableFareWipeInfo = FillTable("SELECT * from Ust_FareWipeInfo WHERE ProjectID=@ProjectID ORDER BY WInfoID", new SqlParameter("@ProjectID", projectID));
            if (tableFareWipeInfo.Rows.Count > 0)
            {
                DataRow row = tableFareWipeInfo.Rows[0];
                // currentWInfoID must be set before the detail loads below, because ListDetail and
                // ListPayroll filter on it.
                currentWInfoID = int.Parse(row["WInfoID"].ToString());
                txtTravelCity.Text = row["TravelCity"].ToString();
                txtSampleNumber.Text = row["SampleNumber"].ToString();
                txtLeader.Text = row["Leader"].ToString();
                txtMainSupervise.Text = row["MainSupervise"].ToString();
                txtAidanceSupervise.Text = row["AidanceSupervise"].ToString();
                txtVisitor.Text = row["Visitor"].ToString();
                // A NULL date leaves its picker at its previous value.
                if (!Convert.IsDBNull(row["StartDate"])) dtpStartDate.Value = Convert.ToDateTime(row["StartDate"]);
                if (!Convert.IsDBNull(row["EndDate"])) dtpEndDate.Value = Convert.ToDateTime(row["EndDate"]);
                txtDayNumber.Text = row["DayNumber"].ToString();
            }
            else
            {
                // A project without a claim starts from its supervisors; Save creates the claim.
                currentWInfoID = 0;
                // This clears values left from a previously shown project; the two date pickers
                // are not reset here.
                txtTravelCity.Text = txtSampleNumber.Text = txtLeader.Text = txtVisitor.Text = txtDayNumber.Text = "";
                txtMainSupervise.Text = tableProjectInfo.Rows[0]["MainSupervise"].ToString();
                txtAidanceSupervise.Text = tableProjectInfo.Rows[0]["AidanceSupervise"].ToString();
            }
            #endregion

            #region 加载明细
            // When no claim exists these queries run with WInfoID 0.
            tableFareWipe_LongTraffic = ListDetail("Ust_FareWipe_LongTraffic");
            tableFareWipe_InCity = ListDetail("Ust_FareWipe_InCity");
            tableFareWipe_Other = ListDetail("Ust_FareWipe_Other");
            tableFareWipe_Operation = ListDetail("Ust_FareWipe_Operation");
            // Same-trip staff come from the business object rather than from ListDetail.
            tableFareWipe_Payroll = myBuFareWipe.ListPayroll(currentWInfoID);

            // Each grid is rebound because the fields above now point to new DataTable objects.
            UG1LongTraffic.DataSource = tableFareWipe_LongTraffic;
            UG1LongTraffic.DataBind();
            UG2InCity.DataSource = tableFareWipe_InCity;
            UG2InCity.DataBind();
            UG3Other.DataSource = tableFareWipe_Other;
            UG3Other.DataBind();
            UG4Operation.DataSource = tableFareWipe_Operation;
            UG4Operation.DataBind();
            UG5Payroll.DataSource = tableFareWipe_Payroll;
            UG5Payroll.DataBind();
            #endregion
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// 按SQL取数据表
        /// </summary>
        private DataTable FillTable(string strSQL, SqlParameter parameter)
        {
            DataSet ds = new DataSet();
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, strSQL, ds, null, parameter);
            // Only the first result set is returned, copied so the caller's table has no owning
            // DataSet.
            return ds.Tables[0].Copy();
        }

        /// <summary>
        /// 取当前报销单的一张明细表（表名为本类给定的常量）
        /// </summary>
        private DataTable ListDetail(string tableName)
        {
            // SQL parameters can hold values but not identifiers, so the table name is
            // concatenated and only the id is passed as a parameter.
            return FillTable("SELECT * FROM " + tableName + " WHERE WInfoID=@WInfoID ORDER BY OrderID", new SqlParameter("@WInfoID", currentWInfoID));
        }
        #endregion

        #region 导出Excel相关代码
        /// <summary>
        /// 导出按钮事件方法：报销单信息和五张明细表依次写入一个工作表
        /// </summary>
        public void ExportMethod()
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.DefaultExt = "xls";
            fileDialog.Filter = "Excel文件|*.xls";
            //默认文件名为项目名称加差旅费
            string strProjectName = tableProjectInfo.Rows.Count > 0 ? tableProjectInfo.Rows[0]["ProjectName"].ToString() : "";
            fileDialog.FileName = strProjectName + "差旅费";
            // Returning here on cancel means Excel is never started.
            if (fileDialog.ShowDialog() != DialogResult.OK) return; //被点了取消

            // This starts a separate Excel instance through COM interop; both the success and the
            // failure path call Quit on it.
            Excel.Application xlApp = new Excel.ApplicationClass();
            Excel.Workbook workBookOut = xlApp.Workbooks.Add(true);
            // Excel sheet indexes start at 1.
            Excel.Worksheet workSheetOut = (Excel.Worksheet)workBookOut.Worksheets[1];

            #region 顶部
            // Twenty entries in label/value order; the loop below places them six to a row, which
            // makes three pairs per row.
            string[] arrayInfo = new string[] {
                "项目名称：", strProjectName, "出差城市：", txtTravelCity.Text, "样本量：", txtSampleNumber.Text,
                "负责人：", txtLeader.Text, "主控督导：", txtMainSupervise.Text, "辅助督导：", txtAidanceSupervise.Text,
                "开始日期：", dtpStartDate.Value.ToString("yyyy-MM-dd"), "结束日期：", dtpEndDate.Value.ToString("yyyy-MM-dd"), "天数：", txtDayNumber.Text,
                "访问员：", txtVisitor.Text };
            for (int i = 0; i < arrayInfo.Length; i++)
            {
                // Row is i / 6 + 1 and column is i % 6 + 1. For example, i = 7 (the leader's name)
                // goes to row 2, column 2, and the last two entries (i = 18, 19) fill row 4,
                // columns 1 and 2.
                Excel.Range rgFillData = workSheetOut.get_Range(xlApp.Cells[i / 6 + 1, i % 6 + 1], xlApp.Cells[i / 6 + 1, i % 6 + 1]);
                rgFillData.Value2 = arrayInfo[i];
                rgFillData.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            }
            #endregion

            // Rows 1 to 4 hold the label block, so the first table starts at row 5.
            int iStartRowID = 5;
            // Each call returns the start row for the next section, so the call order sets the
            // vertical order in the sheet.
            iStartRowID = WriteGridToExcel(xlApp, workSheetOut, UG1LongTraffic, iStartRowID, "长途交通",
                new string[] { "OrderID", "TravelDate", "StartPlace", "EndPlace", "Vehicle", "UnitPrice", "Number", "PayMoney", "Note" });
            iStartRowID = WriteGridToExcel(xlApp, workSheetOut, UG2InCity, iStartRowID, "市内交通",
                new string[] { "OrderID", "TravelDate", "Subject", "PayMoney", "Note" });
            iStartRowID = WriteGridToExcel(xlApp, workSheetOut, UG3Other, iStartRowID, "其他费用",
                new string[] { "OrderID", "Subject", "UnitPrice", "Number", "PayMoney", "Note" });
            iStartRowID = WriteGridToExcel(xlApp, workSheetOut, UG4Operation, iStartRowID, "经营费用",
                new string[] { "OrderID", "Subject", "UnitPrice", "Number", "PayMoney", "Note" });
            // The last section's return value is not needed.
            WriteGridToExcel(xlApp, workSheetOut, UG5Payroll, iStartRowID, "同行人员",
                new string[] { "OrderID", "Name", "SampleNumber", "UnitPrice", "BlankOutNumber", "RegularNumber", "ShouldPay", "DetractTax", "DetractOtherMoney", "EncourageMoney", "ConfirePay", "SignAccept", "Note" });

            try
            {
                // Marking the workbook as saved keeps Quit from asking to save it; SaveCopyAs
                // writes the file to the chosen path.
                workBookOut.Saved = true;
                workBookOut.SaveCopyAs(fileDialog.FileName);
                xlApp.Quit();
                MessageBox.Show("导出Excel成功!", "导出", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                xlApp.Quit();
                MessageBox.Show("导出文件时出错,文件可能正被打开!\r\n" + e.Message,
                                "导出错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            GC.Collect();
        }

        /// <summary>
        /// 导出一张表格：标题行、表头和数据行，返回下一张表格的起始行（空一行）
        /// </summary>
        private int WriteGridToExcel(Excel.Application xlsApp, Excel.Worksheet worksheet, UltraGrid ugGrid, int iStartRowID, string strRepCaption, string[] columnKeys)
        {
            //绘制标题
            Excel.Range range = worksheet.get_Range(xlsApp.Cells[iStartRowID, 1], xlsApp.Cells[iStartRowID, columnKeys.Length]);
            // The caption cell is merged across as many columns as the section exports.
            range.MergeCells = true;
            range.Value2 = strRepCaption;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.Font.Bold = true;

            //第1行是表头，第2行开始填数据
            int iColCount = columnKeys.Length;
            // The row count comes from the grid, not from the bound DataTable.
            int iRowCount = ugGrid.Rows.Count;
            // Array row 0 holds the headers and rows 1 to iRowCount hold the data, matching the
            // range written below.
            object[,] arrayColumnText = new object[iRowCount + 1, iColCount];
            for (int col = 0; col < iColCount; col++)
            {
                // Every key must name a column in band 0 of the grid.
                UltraGridColumn column = ugGrid.DisplayLayout.Bands[0].Columns[columnKeys[col]];
                arrayColumnText[0, col] = column.Header.Caption;
                for (int row = 0; row < iRowCount; row++)
                {
                    object value = ugGrid.Rows[row].Cells[columnKeys[col]].Value;
                    // Dates are written as yyyy-MM-dd text. Other values, including NULLs, go
                    // through Convert.ToString, which turns DBNull into an empty string.
                    if (column.DataType == typeof(DateTime) && value != DBNull.Value)
                        arrayColumnText[row + 1, col] = Convert.ToDateTime(value).ToString("yyyy-MM-dd");
                    else
                        arrayColumnText[row + 1, col] = Convert.ToString(value);
                }
            }
            // The range runs from iStartRowID + 1 to iStartRowID + iRowCount + 1, which is exactly
            // iRowCount + 1 rows and the same shape as the array. Filling it in one assignment
            // avoids writing cell by cell through COM.
            range = worksheet.get_Range(xlsApp.Cells[iStartRowID + 1, 1], xlsApp.Cells[iStartRowID + iRowCount + 1, iColCount]);
            range.Value2 = arrayColumnText;
            range.Font.Name = "宋体";
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.Borders.LineStyle = Excel.Constants.xlContinuous;
            // Only the header row, the first row of the block, is made bold.
            range = worksheet.get_Range(xlsApp.Cells[iStartRowID + 1, 1], xlsApp.Cells[iStartRowID + 1, iColCount]);
            range.Font.Bold = true;
            // The caption, the header, the data rows and one blank row come before the next
            // section. For example, start 5 with 3 data rows puts the caption on 5, the header on
            // 6 and data on 7 to 9, leaves 10 blank, and returns 11.
            return iStartRowID + iRowCount + 3;
        }
        #endregion
    }
}
