/*
 * Drives the report windows through their buttons and grids. Each test seeds projects, payroll
 * lines and commission plans, then checks computed cells, saved rows and exported Excel sheets.
 * NewMonthReport fills a list window's title and dates, adds the report and double-clicks it, so
 * the report window replaces the list. Press ends the grid's pending edit before each click and
 * returns the dialog texts that the click raises. Export answers the save dialog with a temporary
 * .xls path and reads the file's first sheet back with NPOI.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataAccess;
using EnterpriseManageWELTERIX;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>The report lists and the reports they open: month report, interviewer fees, employees' results, year report.</summary>
    [Collection("db")]
    public class ReportTests : MdiTest
    {
        #region 辅助
        /// <summary>Clicks a button as a user does: only a visible one, the grid, losing the focus, ending its row edit first.
        /// A button that the trial build hides stays hidden (trial): its click handler is called behind the restriction.</summary>
        static List<string> Press(object form, string button, Func<Action, List<string>> answer, bool trial = false)
        {
            UltraGrid grid = Field<UltraGrid>(form, "UG1");
            // Commits the current row's edit through its currency manager, so a value just set in
            // a cell is in the data source before the handler reads it. Without this, a save or
            // compute could miss the last edit.
            grid.GridView.BindingContext[grid.GridView.DataSource].EndCurrentEdit();
            Button b = Field<Button>(form, button);
            // The visibility must match the mode. A normal click needs a visible button, and a
            // trial click requires a hidden one, so the test fails if either side changes.
            Assert.True(b.Visible != trial, button);
            // Looked up by the pattern button name + "_Click" among private instance methods. If
            // the name differs, the result is null and the trial invoke throws.
            MethodInfo handler = form.GetType().GetMethod(button + "_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            // PerformClick raises Click only on a button that can be selected, so a hidden one is
            // reached by calling its handler with the button as sender. answer runs the action and
            // returns the texts it collects.
            return answer(() => { if (trial) handler.Invoke(form, new object[] { b, EventArgs.Empty }); else b.PerformClick(); });
        }

        static string Click(object form, string button, bool trial = false)
        {
            // Joins the collected texts with "|". No dialog gives an empty string, and a single
            // dialog gives its text alone, which the tests compare with one message.
            return string.Join("|", Press(form, button, action => Dialogs.Answer(action), trial));
        }

        /// <summary>A project running between the two dates with the given money, one payroll line per fee and a commission plan; returns its ID.</summary>
        static int NewProject(string number, string from, string to, decimal money, decimal[] fees, params object[] commission)
        {
            SqlParameter[] p = { new SqlParameter("@N", number), new SqlParameter("@F", DateTime.Parse(from)), new SqlParameter("@T", DateTime.Parse(to)), new SqlParameter("@M", money) };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                "INSERT INTO Ust_ProjectInfo (ProjectNumber, ProjectName, ProjectMoney, DealTime, CompleteTime) VALUES (@N, @N, @M, @F, @T)", p);
            // The ID is read back by project number, so each test uses numbers of its own.
            int id = Convert.ToInt32(Query("SELECT ProjectID FROM Ust_ProjectInfo WHERE ProjectNumber=@N", new SqlParameter("@N", number)).Rows[0][0]);
            for (int i = 0; i < fees.Length; i++)
                SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                    "INSERT INTO Ust_PayrollWipe (WPayrollID, ProjectID, OrderID, Name, ConfirePay) VALUES (@I, @P, @I, CONCAT('访问员', @I), @C)",
                    new SqlParameter("@I", i + 1), new SqlParameter("@P", id), new SqlParameter("@C", fees[i]));
            // commission is read in pairs of employee then rate, so it must hold an even count.
            // Because i steps by two, the IDs run 1, 3, 5.
            for (int i = 0; i < commission.Length; i += 2)
                SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                    "INSERT INTO Ust_ProjectCommission (ProjectID, ID, OrderID, Employee, Rate) VALUES (@P, @I, @I, @E, @R)",
                    new SqlParameter("@P", id), new SqlParameter("@I", i + 1), new SqlParameter("@E", commission[i]), new SqlParameter("@R", commission[i + 1]));
            return id;
        }

        /// <summary>Double-clicks the row whose title is given in a list window's grid.</summary>
        static void DoubleClick(UltraGrid grid, string title)
        {
            // Finds the row by its RepTitle cell and double-clicks that same cell.
            DoubleClick(grid, RowOf(grid, "RepTitle", title), "RepTitle");
        }

        /// <summary>Makes a month report in the active list window and opens it.</summary>
        Form NewMonthReport(string title, DateTime from, DateTime to)
        {
            // The list is read from the window in front, so the caller opens it through Menu
            // first.
            Form list = mdi.ActiveMdiChild;
            Field<TextBox>(list, "txtRepTitle").Text = title;
            Field<DateTimePicker>(list, "dtpStartDate").Value = from;
            Field<DateTimePicker>(list, "dtpEndDate").Value = to;
            Assert.Equal("新增成功！", Click(list, "btnAdd"));
            DoubleClick(Field<UltraGrid>(list, "UG1"), title);
            // Opening a report closes its list, which leaves the report as the active child
            // returned next.
            Assert.True(list.IsDisposed);
            return mdi.ActiveMdiChild;
        }

        static ISheet Export(object form, bool trial = false)
        {
            // A new GUID in the name gives each export its own file.
            string path = Path.Combine(Path.GetTempPath(), "report" + Guid.NewGuid().ToString("N") + ".xls");
            // Contains rather than Equal, since the click may raise other dialogs beside the
            // success message.
            Assert.Contains("导出Excel成功!", Press(form, "btnExport", action => Dialogs.SaveAs(action, path), trial));
            // The workbook is loaded from the stream before the file is closed, so the returned
            // sheet stays readable.
            using (FileStream stream = File.OpenRead(path))
                return new HSSFWorkbook(stream).GetSheetAt(0);
        }
        #endregion

        [Fact]
        public void MonthReportIsComputedSavedAndExportedBehindTheTrialButtons()
        {
            // MR1 runs inside the reported month and MR2 ends after it, so only MR1 should appear.
            NewProject("MR1", "2031-03-02", "2031-03-20", 1000m, new[] { 333m });
            NewProject("MR2", "2031-03-05", "2031-04-20", 1000m, new decimal[0]);
            Menu("ddmMonthReport");
            LaborMothlyReport report = Assert.IsType<LaborMothlyReport>(NewMonthReport("2031年3月运营", new DateTime(2031, 3, 1), new DateTime(2031, 3, 31)));
            Assert.Equal("2031年3月运营", Field<Label>(report, "lblRepTitle").Text);

            // 结算: only the project that runs inside the month, its profit and the rate as a percentage with one decimal.
            Assert.Equal("计算成功！", Click(report, "btnStatistic", true));
            UltraGrid grid = Field<UltraGrid>(report, "UG1");
            UltraGridRow row = Assert.Single(grid.Rows);
            // Worked numbers: money 1000 minus payroll 333 gives profit 667, and 667 / 1000 shows
            // as 66.7%.
            Assert.Equal(new object[] { "MR1", 333m, 667m, "66.7%" }, new[] { row.Cells["ProjectNumber"].Value, row.Cells["Payroll_Sum"].Value, row.Cells["Profit"].Value, row.Cells["ProfitRate"].Value });

            row.Cells["PrepaidExpenses"].Value = 100m;
            Assert.Equal("保存成功！", Click(report, "btnSave", true));
            // The stored row is found by the grid row's ID, which proves the save wrote the edited
            // value.
            Assert.Equal(100m, Query("SELECT PrepaidExpenses FROM Ust_Month_YYQK WHERE ID=@ID", Convert.ToInt32(row.Cells["ID"].Value)).Rows[0][0]);
            Assert.Equal("计算成功！", Click(report, "btnStatistic", true));
            row = grid.Rows[0];
            // The recompute subtracts the saved prepaid amount: 1000 − 333 − 100 = 567, rate
            // 56.7%.
            Assert.Equal(new object[] { 100m, 567m, "56.7%" }, new[] { row.Cells["PrepaidExpenses"].Value, row.Cells["Profit"].Value, row.Cells["ProfitRate"].Value });

            ISheet sheet = Export(report, true);
            // Sheet row 2 is the first data row, after the title and header rows. Column 10 holds
            // the profit as text with two decimals, and column 11 holds the rate.
            Assert.Equal(new[] { "MR1", "567.00", "56.7%" }, new[] { sheet.GetRow(2).GetCell(0).ToString(), sheet.GetRow(2).GetCell(10).ToString(), sheet.GetRow(2).GetCell(11).ToString() });

            Click(report, "btnBack");
            // Back returns to the list window of month reports.
            Assert.IsType<FrmMonthReportMain>(mdi.ActiveMdiChild);
        }

        [Fact]
        public void MonthReportWithoutTitleOrWithTheEndBeforeTheStartIsRefused()
        {
            Menu("ddmMonthReport");
            Form list = mdi.ActiveMdiChild;
            // The empty title is checked before the dates.
            Assert.Equal("请先填写报表标题！", Click(list, "btnAdd"));
            Field<TextBox>(list, "txtRepTitle").Text = "倒置的月报";
            Field<DateTimePicker>(list, "dtpStartDate").Value = new DateTime(2031, 5, 31);
            Field<DateTimePicker>(list, "dtpEndDate").Value = new DateTime(2031, 5, 1);
            Assert.Equal("结束时间不能早于开始时间！", Click(list, "btnAdd"));
            // The refused add leaves no report row behind.
            Assert.Equal(0, Query("SELECT * FROM Ust_MonthReport WHERE RepTitle='倒置的月报'").Rows.Count);
        }

        [Fact]
        public void PayrollReportListsTheFeesOfTheMonthsProjectsAndIsExported()
        {
            NewProject("PR-1", "2032-05-03", "2032-05-28", 800m, new[] { 80m, 60m });
            Menu("tbtnMonthPayroll");
            PayrollMothlyReport report = Assert.IsType<PayrollMothlyReport>(NewMonthReport("2032年5月劳务费", new DateTime(2032, 5, 1), new DateTime(2032, 5, 31)));

            UltraGrid grid = Field<UltraGrid>(report, "UG1");
            // One grid row per payroll line of the project.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(80m, RowOf(grid, "Name", "访问员1").Cells["ConfirePay"].Value);
            // No visible column header starts with "Project", so the project fields stay hidden in
            // this report.
            Assert.Empty(grid.GridView.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.HeaderText.StartsWith("Project")));

            ISheet sheet = Export(report);
            Assert.Equal("2032年5月劳务费", sheet.GetRow(0).GetCell(0).ToString());
            Assert.Equal("姓名", sheet.GetRow(1).GetCell(1).ToString());
            // Names are sorted before comparing, because this test does not fix the export's row
            // order.
            Assert.Equal(new[] { "访问员1", "访问员2" }, new[] { sheet.GetRow(2).GetCell(1).ToString(), sheet.GetRow(3).GetCell(1).ToString() }.OrderBy(n => n));
            // Row 4 follows the two data rows and holds their total in column 10: 80 + 60 = 140.
            Assert.Equal("140.00", sheet.GetRow(4).GetCell(10).ToString());

            // 保存, behind the trial restriction, stores an edited row.
            grid.Rows[0].Cells["ConfirePay"].Value = 90m;
            Assert.Equal("保存成功！", Click(report, "btnSave", true));
            // The grid row's ID finds the stored payroll row, which must hold the edited fee.
            Assert.Equal(90m, Query("SELECT ConfirePay FROM Ust_Month_Payroll WHERE ID=@ID", new SqlParameter("@ID", grid.Rows[0].Cells["ID"].Value)).Rows[0][0]);

            // 查询 by a name alone: the dates left as they are don't narrow the rows; another report's rows stay out.
            Execute("INSERT INTO Ust_Month_Payroll (ID, MonthRepID, Name) VALUES (newid(), newid(), '访问员1')", 0);
            Field<TextBox>(report, "txtSupervise").Text = "访问员1";
            Click(report, "btnQuery");
            var names = new List<string>();
            foreach (UltraGridRow row in grid.Rows) names.Add(Convert.ToString(row.Cells["Name"].Value));
            // Only the report's own row for that name remains.
            Assert.Equal(new[] { "访问员1" }, names);

            Click(report, "btnBack");
            Assert.IsType<FrmMonthPayrollMain>(mdi.ActiveMdiChild);
        }

        [Fact]
        public void EmployeeResultsAreComputedNarrowedByNameAndSaved()
        {
            // Two employees on a project of 2000, at rates 0.05 and 0.03.
            NewProject("YJ-1", "2033-06-02", "2033-06-20", 2000m, new decimal[0], "张三", 0.05m, "李四", 0.03m);
            // The month report is inserted by column order, without a column list, so the combo
            // box can offer it by title.
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                "INSERT INTO Ust_MonthReport VALUES (@ID, '2033年6月', '2033-06-01', '2033-06-30')", new SqlParameter("@ID", Guid.NewGuid()));
            Menu("ddmMonthYGYJ");
            FrmMonthYGYJMain form = Assert.IsType<FrmMonthYGYJMain>(mdi.ActiveMdiChild);
            // Computing before a month report is chosen is refused.
            Assert.Equal("请先选择月报表，再进行统计！", Click(form, "btnStatistic"));

            Field<ComboBox>(form, "cmbMonthReport").Text = "2033年6月";
            Assert.Equal("统计成功！", Click(form, "btnStatistic"));
            UltraGrid grid = Field<UltraGrid>(form, "UG1");
            // The second employee earns 2000 × 0.03 = 60.
            Assert.Equal(60m, RowOf(grid, "Employee", "李四").Cells["Commission"].Value);

            Field<TextBox>(form, "txtEmployee").Text = "张三";
            Click(form, "btnQuery");
            UltraGridRow row = Assert.Single(grid.Rows);
            // Narrowed to one name, one row is left: 2000 × 0.05 = 100.
            Assert.Equal(100m, row.Cells["Commission"].Value);

            // Saving with no edits gives a no-change message instead of a save.
            Assert.Equal("数据没有做任何修改！", Click(form, "btnSave"));
            row.Cells["Commission"].Value = 120m;
            Assert.Equal("保存成功！", Click(form, "btnSave"));
            // The edited commission is stored for that employee.
            Assert.Equal(120m, Query("SELECT Commission FROM Ust_Month_YGYJ WHERE Employee='张三'").Rows[0][0]);
        }

        [Fact]
        public void YearReportIsComputedSavedBehindTheTrialButtonsAndExported()
        {
            NewProject("YR1", "2034-03-02", "2034-03-30", 800m, new decimal[0]);
            Menu("ddmYearReport");
            Form list = mdi.ActiveMdiChild;
            Field<TextBox>(list, "txtRepTitle").Text = "2034年度汇总";
            Field<NumericUpDown>(list, "nudRepYear").Value = 2034;
            Assert.Equal("新增成功！", Click(list, "btnAdd"));
            DoubleClick(Field<UltraGrid>(list, "UG1"), "2034年度汇总");
            FrmYearReport report = Assert.IsType<FrmYearReport>(mdi.ActiveMdiChild);

            Assert.Equal("计算成功！", Click(report, "btnStatistic", true));
            UltraGrid grid = Field<UltraGrid>(report, "UG1");
            // One row per month, twelve in all.
            Assert.Equal(12, grid.Rows.Count);
            // Rows count from zero, so row 2 is the third month, with the project's 800 as sale.
            // The month after it has 0.
            Assert.Equal(new object[] { "3月", 800m, 0m }, new[] { grid.Rows[2].Cells["Months"].Value, grid.Rows[2].Cells["Sale"].Value, grid.Rows[3].Cells["Sale"].Value });
            grid.Rows[2].Cells["PrepaidExpenses"].Value = 200m;
            Assert.Equal("保存成功！", Click(report, "btnSave", true));
            Assert.Equal("计算成功！", Click(report, "btnStatistic", true));
            // After saving prepaid and recomputing, the total profit is 800 − 200 = 600; there is
            // no payroll in this project.
            Assert.Equal(new object[] { 200m, 600m }, new[] { grid.Rows[2].Cells["PrepaidExpenses"].Value, grid.Rows[2].Cells["ProfitTotal"].Value });

            ISheet sheet = Export(report);
            Assert.Equal("2034年度汇总", sheet.GetRow(0).GetCell(0).ToString());
            Assert.Equal("月份", sheet.GetRow(1).GetCell(1).ToString());
            // Sheet row 4 holds the third month, since rows 0 and 1 are the title and headers.
            Assert.Equal(new[] { "3月", "800.00" }, new[] { sheet.GetRow(4).GetCell(1).ToString(), sheet.GetRow(4).GetCell(2).ToString() });
            // Row 14 follows the twelve month rows (2 to 13) and starts the total line.
            Assert.Equal("合计：", sheet.GetRow(14).GetCell(0).ToString());

            Click(report, "btnBack");
            // Back returns to the list of year reports.
            Assert.IsType<FrmYearReportMain>(mdi.ActiveMdiChild);
        }
    }
}
