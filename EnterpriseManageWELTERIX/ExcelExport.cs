/*
 * Writes the rows of an UltraGrid into a new Excel workbook and saves it to a path the user picks.
 * The constructor only stores the grid, a title and the keys of the columns to export.
 * ExportMethod then fills the sheet in one pass: the title in row 1, column captions in row 2, one
 * sheet row per grid row, and an optional totals row taken from the grid's summaries. The order of
 * columnKeys sets the column order in the sheet, and each key must exist in band 0 of the grid.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Excel = Microsoft.Office.Interop.Excel;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 报表导出Excel：标题、列标题、数据行和统计行
    /// </summary>
    public class ExcelExport
    {
        private UltraGrid ugGrid;
        private string strTitle;
        /// <summary>
        /// Keys of the band-0 columns to export, in sheet column order; the array's length sets how
        /// many columns the title, table and totals span.
        /// </summary>
        private string[] columnKeys;

        public ExcelExport(UltraGrid ugGrid, string strTitle, string[] columnKeys)
        {
            this.ugGrid = ugGrid;
            this.strTitle = strTitle;
            this.columnKeys = columnKeys;
        }

        /// <summary>
        /// 导出Excel方法
        /// </summary>
        public void ExportMethod()
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.DefaultExt = "xls";
            fileDialog.Filter = "Excel文件|*.xls";
            fileDialog.FileName = strTitle;
            if (fileDialog.ShowDialog() != DialogResult.OK) return; //被点了取消

            Excel.Application xlApp = new Excel.ApplicationClass();
            Excel.Workbook workBookOut = xlApp.Workbooks.Add(true);
            Excel.Worksheet worksheet = (Excel.Worksheet)workBookOut.Worksheets[1];
            int iColCount = columnKeys.Length;
            int iRowCount = ugGrid.Rows.Count;

            //绘制标题
            Excel.Range range = worksheet.get_Range(xlApp.Cells[1, 1], xlApp.Cells[1, iColCount]);
            range.MergeCells = true;
            range.Value2 = strTitle;
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.Font.Bold = true;

            //第1行是表头，第2行开始填数据
            object[,] arrayColumnText = new object[iRowCount + 1, iColCount];
            // The table is built in memory and written to Excel with one Value2 assignment below;
            // array row 0 holds the captions and array row r+1 holds grid row r.
            for (int col = 0; col < iColCount; col++)
            {
                UltraGridColumn column = ugGrid.DisplayLayout.Bands[0].Columns[columnKeys[col]];
                arrayColumnText[0, col] = column.Header.Caption;
                for (int row = 0; row < iRowCount; row++)
                {
                    object value = ugGrid.Rows[row].Cells[columnKeys[col]].Value;
                    // Date columns lose their time part; a DBNull date falls through to
                    // Convert.ToString like any other value.
                    if (column.DataType == typeof(DateTime) && value != DBNull.Value)
                        arrayColumnText[row + 1, col] = Convert.ToDateTime(value).ToString("yyyy-MM-dd");
                    else
                        arrayColumnText[row + 1, col] = Convert.ToString(value);
                }
            }
            // Sheet rows 2 to iRowCount+2 make exactly iRowCount+1 rows, matching the array; with
            // 10 grid rows and 3 keys the range is A2:C12, which leaves row 13 for totals.
            range = worksheet.get_Range(xlApp.Cells[2, 1], xlApp.Cells[iRowCount + 2, iColCount]);
            range.Value2 = arrayColumnText;
            range.Font.Name = "宋体";
            range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            range.Borders.LineStyle = Excel.Constants.xlContinuous;
            range = worksheet.get_Range(xlApp.Cells[2, 1], xlApp.Cells[2, iColCount]);
            range.Font.Bold = true;

            //绘制统计行
            if (ugGrid.DisplayLayout.Bands[0].Summaries.Count > 0)
            {
                object[,] arrayTotalText = new object[1, iColCount];
                foreach (SummaryValue summary in ugGrid.Rows.SummaryValues)
                {
                    // A summary on a column not in columnKeys gets index -1 and is dropped.
                    int idx = Array.IndexOf(columnKeys, summary.SummarySettings.SourceColumn.Key);
                    if (idx >= 0) arrayTotalText[0, idx] = summary.Value.ToString();
                }
                // The footer caption goes in the first sheet column and replaces any summary value
                // the loop put there.
                arrayTotalText[0, 0] = ugGrid.Rows.SummaryValues.SummaryFooterCaptionResolved;
                range = worksheet.get_Range(xlApp.Cells[iRowCount + 3, 1], xlApp.Cells[iRowCount + 3, iColCount]);
                range.Value2 = arrayTotalText;
                range.Borders.LineStyle = Excel.Constants.xlContinuous;
                range.Font.Bold = true;
            }

            try
            {
                // Marking the workbook as saved before SaveCopyAs lets Quit close Excel without
                // prompting to save the unsaved original.
                workBookOut.Saved = true;
                workBookOut.SaveCopyAs(fileDialog.FileName);
                xlApp.Quit();
                MessageBox.Show("导出Excel成功!", "导出", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                // Excel is closed when the save fails too, so no instance is left running after
                // the error message.
                xlApp.Quit();
                MessageBox.Show("导出文件时出错,文件可能正被打开!\r\n" + e.Message,
                                "导出错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
