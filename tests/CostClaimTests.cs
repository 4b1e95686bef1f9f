/*
 * Drives the main window through its menu to check remote-project fare claims, auditing and
 * reverse auditing from their list, claim export to Excel, project budgets and their template, and
 * the payroll list. Each test seeds its own project and claim rows with SQL, acts on the forms as
 * a user would by clicking buttons and typing into grids, then reads the database back to check
 * what was saved. Message boxes are answered by helpers that return their texts, so tests assert
 * on the messages shown. The collection attribute makes tests sharing the database run one after
 * another.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EnterpriseManageWELTERIX;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>Remote-project fare claims and their list, project budgets and the template, the payroll list in the menu.</summary>
    [Collection("db")]
    public class CostClaimTests : MdiTest
    {
        #region 辅助
        /// <summary>
        /// Clicks the named button inside Dialogs.Answer with the given answer, OK by default; the
        /// tests search the returned list for the message texts they expect.
        /// </summary>
        static List<string> Click(object form, string button, DialogResult answer = DialogResult.OK)
        {
            return Dialogs.Answer(() => Field<Button>(form, button).PerformClick(), answer);
        }

        /// <summary>
        /// Reads the first column of the first row; a query with no rows throws, failing the test.
        /// </summary>
        static object Scalar(string sql, int id) { return Query(sql, id).Rows[0][0]; }

        static int NewProject()
        {
            // The supervisor value seeded here is what the first test expects the claim form to
            // show.
            Execute("INSERT INTO Ust_ProjectInfo (ProjectNumber, ProjectName, ClientCompany, MainSupervise, DealTime) VALUES ('HC', '异地项目', '客户公司', '管理员', NOW())", 0);
            // The parameter 0 makes the filter pass every positive ID, so this takes the largest
            // ProjectID as the new project's.
            return Convert.ToInt32(Scalar("SELECT MAX(ProjectID) FROM Ust_ProjectInfo WHERE ProjectID > @ID", 0));
        }

        /// <summary>A saved claim for the project with one long-distance and one payroll row; returns its WInfoID.</summary>
        static int NewClaim(int projectID)
        {
            Execute("INSERT INTO Ust_FareWipeInfo (ProjectID, ProjectName, TravelCity) VALUES (@ID, '异地项目', '上海')", projectID);
            // The claim's ID is read back the same way and keys both detail rows inserted below.
            int w = Convert.ToInt32(Scalar("SELECT MAX(WInfoID) FROM Ust_FareWipeInfo WHERE ProjectID=@ID", projectID));
            Execute("INSERT INTO Ust_FareWipe_LongTraffic (WInfoID, ID, OrderID, StartPlace, PayMoney) VALUES (@ID, 1, 1, '北京', 500)", w);
            Execute("INSERT INTO Ust_FareWipe_Payroll (WInfoID, ID, OrderID, Name, ConfirePay) VALUES (@ID, 1, 1, '张三', 100)", w);
            return w;
        }

        /// <summary>Clicks the grid's add-row line and types the value into the new row, as a user does; returns the row.</summary>
        static UltraGridRow TypeNewRow(UltraGrid grid, string key, object value)
        {
            // A grid on another tab is reached by clicking its tab first.
            TabPage page = grid.Parent as TabPage;
            if (page != null) ((TabControl)page.Parent).SelectedTab = page;
            ((Button)grid.Controls["AddRow"]).PerformClick();
            // The value goes through the underlying DataGridView's editor: BeginEdit, editor text,
            // the dirty notice and EndEdit commit it as typing does, instead of setting the cell
            // value directly.
            DataGridView view = grid.GridView;
            view.CurrentCell = view.CurrentRow.Cells[key];
            view.BeginEdit(true);
            view.EditingControl.Text = value.ToString();
            view.NotifyCurrentCellDirty(true);
            view.EndEdit();
            // The newly added row is taken to be the last one.
            return grid.Rows[grid.Rows.Count - 1];
        }

        static void Select(UltraGrid grid, string key, object value)
        {
            // Clearing first leaves the target as the single selected row, so copy and audit act
            // on it alone.
            grid.GridView.ClearSelection();
            RowOf(grid, key, value).Selected = true;
        }

        /// <summary>Double-clicks the project's row in a list window's grid, on the given cell.</summary>
        static void DoubleClick(UltraGrid grid, int projectID, string key = "ProjectName")
        {
            // Finds the row by ProjectID and double-clicks the cell named by key, ProjectName
            // unless another cell such as the budget image is given.
            DoubleClick(grid, RowOf(grid, "ProjectID", projectID), key);
        }

        FrmFareWipe OpenFareClaim(int id)
        {
            Menu("ddmFareWipe");
            // The double click on the list row makes the claim the active child; the cast fails
            // the test if something else opened.
            DoubleClick(Field<UltraGrid>(mdi.ActiveMdiChild, "UG1"), id);
            return (FrmFareWipe)mdi.ActiveMdiChild;
        }

        static string Text(ISheet sheet, int row, int col)
        {
            IRow r = sheet.GetRow(row);
            // Returns null for a missing row or cell, so an assert on an empty cell fails as a
            // mismatch instead of a NullReferenceException.
            return r == null || r.GetCell(col) == null ? null : r.GetCell(col).ToString();
        }

        static byte[] Png(object image)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                ((Image)image).Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        static byte[] Resource(string name)
        {
            // Reads the image property from the application's resource class by reflection; both
            // Public and NonPublic are given so the property is found whatever its access.
            return Png(typeof(frmMDI).Assembly.GetType("EnterpriseManageWELTERIX.Properties.Resources")
                .GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue(null, null));
        }

        /// <summary>Runs open, which shows the budget dialog modally; does work in it, answering its message boxes with OK, then closes it. Returns the boxes' texts.</summary>
        static List<string> InBudgetDialog(Action open, Action<frmProjectBudget> work)
        {
            var texts = new List<string>();
            bool done = false;
            Exception error = null;
            // A Windows Forms timer ticks on the UI thread inside the modal dialog's message loop,
            // which is how the test acts while open() is blocked.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    // A modal form with a msgbox_text field is treated as a message box: its text
                    // is recorded and setting DialogResult closes it with OK; returning handles
                    // one box per tick.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null || !form.Modal) continue;
                    texts.Add((string)text.GetValue(form));
                    form.DialogResult = DialogResult.OK;
                    return;
                }
                foreach (Form form in Application.OpenForms)
                {
                    // done lets the work start once; later ticks skip this loop and just answer
                    // message boxes.
                    if (done || !(form is frmProjectBudget)) continue;
                    done = true;
                    // The work runs after this tick, so later ticks can answer its message boxes.
                    frmProjectBudget budget = (frmProjectBudget)form;
                    budget.BeginInvoke(new Action(() =>
                    {
                        // The error is kept to be rethrown after open() returns, and the dialog is
                        // closed even when the work throws, so the modal call ends.
                        try { work(budget); }
                        catch (Exception e) { error = e; }
                        budget.Close();
                    }));
                    return;
                }
            };
            timer.Start();
            // open() returns when the dialog closes; the finally stops and disposes the timer so
            // it cannot tick into later tests.
            try { open(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (error != null) throw error;
            // Fails when no budget dialog ever appeared, which would otherwise pass with no work
            // done.
            Assert.True(done);
            return texts;
        }
        #endregion

        [Fact]
        public void FareClaimOpenedFromTheListSavesEveryDetailKindAndGoesBack()
        {
            int id = NewProject();
            FrmFareWipe claim = OpenFareClaim(id);
            // The supervisor comes from the project row NewProject inserted.
            Assert.Equal("管理员", Field<TextBox>(claim, "txtMainSupervise").Text);

            Field<TextBox>(claim, "txtTravelCity").Text = "上海";
            Field<TextBox>(claim, "txtDayNumber").Text = "3";
            UltraGridRow row = TypeNewRow(Field<UltraGrid>(claim, "UG1LongTraffic"), "StartPlace", "北京");
            row.Cells["UnitPrice"].Value = 500m;
            row.Cells["Number"].Value = 2;
            TypeNewRow(Field<UltraGrid>(claim, "UG2InCity"), "Subject", "出租车").Cells["PayMoney"].Value = 30m;
            row = TypeNewRow(Field<UltraGrid>(claim, "UG3Other"), "Subject", "住宿");
            row.Cells["UnitPrice"].Value = 200m;
            row.Cells["Number"].Value = 2;
            row = TypeNewRow(Field<UltraGrid>(claim, "UG4Operation"), "Subject", "礼品");
            row.Cells["UnitPrice"].Value = 2.5m;
            row.Cells["Number"].Value = 4m;
            row = TypeNewRow(Field<UltraGrid>(claim, "UG5Payroll"), "Name", "张三");
            row.Cells["UnitPrice"].Value = 3m;
            row.Cells["SampleNumber"].Value = 100;
            row.Cells["BlankOutNumber"].Value = 5;
            row.Cells["DetractTax"].Value = 10m;
            // Save reports success through a message box that Click answers with OK.
            Assert.Contains("保存成功！", Click(claim, "btnSave"));

            DataRow info = Query("SELECT * FROM Ust_FareWipeInfo WHERE ProjectID=@ID", id).Rows[0];
            int w = Convert.ToInt32(info["WInfoID"]);
            Assert.Equal("上海", info["TravelCity"]);
            Assert.Equal(3, Convert.ToInt32(info["DayNumber"]));
            Assert.Equal(1000m, Scalar("SELECT PayMoney FROM Ust_FareWipe_LongTraffic WHERE WInfoID=@ID", w));
            Assert.Equal(30m, Scalar("SELECT PayMoney FROM Ust_FareWipe_InCity WHERE WInfoID=@ID", w));
            Assert.Equal(400m, Scalar("SELECT PayMoney FROM Ust_FareWipe_Other WHERE WInfoID=@ID", w));
            Assert.Equal(10m, Scalar("SELECT PayMoney FROM Ust_FareWipe_Operation WHERE WInfoID=@ID", w));
            Assert.Equal(275m, Scalar("SELECT ConfirePay FROM Ust_FareWipe_Payroll WHERE WInfoID=@ID", w));
            // Expected totals: long distance 500 × 2 = 1000, in-city 30, other 200 × 2 = 400,
            // operation 2.5 × 4 = 10, payroll 275, which equals 3 × (100 − 5) − 10; their sum 1000
            // + 30 + 400 + 10 + 275 = 1715 is written to the project's RemoteWipe_Sum.
            Assert.Equal(1715m, Scalar("SELECT RemoteWipe_Sum FROM Ust_ProjectInfo WHERE ProjectID=@ID", id));

            // A second save of the reloaded claim updates it rather than adding another.
            Field<TextBox>(claim, "txtTravelCity").Text = "杭州";
            Assert.Contains("保存成功！", Click(claim, "btnSave"));
            Assert.Equal("杭州", Scalar("SELECT TravelCity FROM Ust_FareWipeInfo WHERE ProjectID=@ID", id));
            // One long-distance row after the second save shows the details were not inserted
            // again.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Ust_FareWipe_LongTraffic WHERE WInfoID=@ID", w)));

            // The saved line deleted and a new one typed before saving: the new line takes its place.
            UltraGrid longTraffic = Field<UltraGrid>(claim, "UG1LongTraffic");
            DeleteAll(longTraffic);
            TypeNewRow(longTraffic, "StartPlace", "广州");
            Assert.Contains("保存成功！", Click(claim, "btnSave"));
            // The single remaining start place shows the deleted line left the table as well as
            // the grid.
            Assert.Equal(new object[] { "广州" }, Column("SELECT StartPlace FROM Ust_FareWipe_LongTraffic WHERE WInfoID=@ID", w));

            Click(claim, "btnBack");
            // Back returns the MDI child to the claims list.
            Assert.IsType<FrmFareWipeMain>(mdi.ActiveMdiChild);
        }

        [Fact]
        public void FareClaimPastesCopiedPayrollRowsKeepingUnsavedEdits()
        {
            int id = NewProject();
            int w = NewClaim(id);
            FrmFareWipe claim = OpenFareClaim(id);
            UltraGrid payroll = Field<UltraGrid>(claim, "UG5Payroll");

            // A row copied before it is saved is not in the database: nothing is pasted.
            TypeNewRow(payroll, "Name", "王五");
            Select(payroll, "Name", "王五");
            payroll.PerformAction(UltraGridAction.Copy);
            payroll.PerformAction(UltraGridAction.Paste);
            Assert.Equal(1, payroll.Rows.Count);

            // A saved row copied and edited, then pasted twice: the edit stays and one copy is added.
            Select(payroll, "Name", "张三");
            payroll.PerformAction(UltraGridAction.Copy);
            payroll.Rows[0].Cells["ConfirePay"].Value = 120m;
            payroll.PerformAction(UltraGridAction.Paste);
            payroll.PerformAction(UltraGridAction.Paste);
            Assert.Contains("保存成功！", Click(claim, "btnSave"));
            // Ordered by ID: the original row keeps the 120 typed after copying, and the single
            // copy carries 100, the value NewClaim saved.
            Assert.Equal(new object[] { 120m, 100m }, Column("SELECT ConfirePay FROM Ust_FareWipe_Payroll WHERE WInfoID=@ID ORDER BY ID", w));
        }

        [Fact]
        public void DeletingAClaimRemovesItWithItsDetails()
        {
            int id = NewProject();
            int w = NewClaim(id);
            // A nonzero sum is planted so the delete can be seen resetting it to 0.
            Execute("UPDATE Ust_ProjectInfo SET RemoteWipe_Sum=600 WHERE ProjectID=@ID", id);
            FrmFareWipe claim = OpenFareClaim(id);
            Assert.Equal("上海", Field<TextBox>(claim, "txtTravelCity").Text);

            // Yes answers the confirmation shown before the delete.
            Assert.Contains("删除报销单主表的同时也会删除下属各个子报销单据，请问是否确认删除？", Click(claim, "btnDelete", DialogResult.Yes));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Ust_FareWipeInfo WHERE ProjectID=@ID", id)));
            Assert.Equal(0m, Scalar("SELECT RemoteWipe_Sum FROM Ust_ProjectInfo WHERE ProjectID=@ID", id));
            // Both detail tables are counted in one query; zero means the long-distance and
            // payroll rows went with the header.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT (SELECT COUNT(*) FROM Ust_FareWipe_LongTraffic WHERE WInfoID=@ID) + (SELECT COUNT(*) FROM Ust_FareWipe_Payroll WHERE WInfoID=@ID)", w)));
            // The form's fields are cleared after the delete.
            Assert.Equal("", Field<TextBox>(claim, "txtTravelCity").Text);
        }

        [Fact]
        public void AuditedClaimRefusesChangesUntilReverseAudited()
        {
            int id = NewProject();
            int w = NewClaim(id);
            Menu("ddmFareWipe");
            UltraGrid list = Field<UltraGrid>(mdi.ActiveMdiChild, "UG1");
            Select(list, "ProjectID", id);
            // Audit acts on the selected list row and records the audit flag and the auditor on
            // the project row.
            Assert.Contains("审核成功！", Click(mdi.ActiveMdiChild, "btnAudit"));
            DataRow project = Query("SELECT RemoteWipe_IsAudit, RemoteWipe_Auditor FROM Ust_ProjectInfo WHERE ProjectID=@ID", id).Rows[0];
            Assert.True(Convert.ToBoolean(project[0]));
            Assert.Equal("管理员", project[1]);

            DoubleClick(Field<UltraGrid>(mdi.ActiveMdiChild, "UG1"), id);
            FrmFareWipe claim = (FrmFareWipe)mdi.ActiveMdiChild;
            TypeNewRow(Field<UltraGrid>(claim, "UG3Other"), "Subject", "住宿");
            // With the project audited, save is refused and the typed line never reaches the
            // database.
            Assert.Contains("对不起，该项目的差旅费用报销已经审核，不允许再更改！", Click(claim, "btnSave"));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Ust_FareWipe_Other WHERE WInfoID=@ID", w)));

            // The claim is closed and the list reopened so reverse audit runs from the list with
            // the project selected.
            claim.Close();
            Menu("ddmFareWipe");
            Select(Field<UltraGrid>(mdi.ActiveMdiChild, "UG1"), "ProjectID", id);
            Assert.Contains("反审核成功！", Click(mdi.ActiveMdiChild, "btnReverseAudit"));
            Assert.False(Convert.ToBoolean(Scalar("SELECT RemoteWipe_IsAudit FROM Ust_ProjectInfo WHERE ProjectID=@ID", id)));
        }

        [Fact]
        public void ClaimExportsItsHeaderAndEveryDetailTable()
        {
            int id = NewProject();
            NewClaim(id);
            FrmFareWipe claim = OpenFareClaim(id);
            // A GUID in the file name keeps test runs from sharing a file in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), "hC" + Guid.NewGuid().ToString("N") + ".xls");
            // The path is handed to the export's save dialog through Dialogs.SaveAs.
            Assert.Contains("导出Excel成功!", Dialogs.SaveAs(() => Field<Button>(claim, "btnExport").PerformClick(), path));

            ISheet sheet;
            using (FileStream stream = File.OpenRead(path))
                sheet = new HSSFWorkbook(stream).GetSheetAt(0);
            // Expected layout, counting from 0: header on row 0, the long-distance section from
            // row 4 with column titles on row 5 and its first line on row 6, companions from row
            // 17 with the payroll name on row 19.
            Assert.Equal("异地项目", Text(sheet, 0, 1));
            Assert.Equal("上海", Text(sheet, 0, 3));
            Assert.Equal("长途交通", Text(sheet, 4, 0));
            Assert.Equal("出发地", Text(sheet, 5, 2));
            Assert.Equal("北京", Text(sheet, 6, 2));
            Assert.Equal("同行人员", Text(sheet, 17, 0));
            Assert.Equal("张三", Text(sheet, 19, 1));
        }

        [Fact]
        public void BudgetStartsFromTheTemplateAndOnceSavedMarksTheProject()
        {
            int id = NewProject();
            // ID and OrderID are the next free ID, computed in the same statement; IFNULL makes it
            // 1 on an empty table.
            Execute("INSERT INTO Ust_BudgetTemplate (ID, OrderID, Subject, PayMoney) SELECT IFNULL(MAX(ID), 0) + 1, IFNULL(MAX(ID), 0) + 1, '模板条目', 100 FROM Ust_BudgetTemplate", 0);
            Menu("ddmLocalWipe");
            UltraGrid list = Field<UltraGrid>(mdi.ActiveMdiChild, "UG1");
            // Before any budget exists, the project's image cell holds the budgetNo resource.
            Assert.Equal(Resource("budgetNo"), Png(RowOf(list, "ProjectID", id).Cells["BudgetImage"].Value));

            string number = null;
            bool fromTemplate = false;
            // Double-clicking the budget image opens the budget dialog modally; the work reads its
            // header and grid, adds a line and saves.
            List<string> texts = InBudgetDialog(() => DoubleClick(list, id, "BudgetImage"), budget =>
            {
                number = Field<Label>(budget, "lblProjectNumber").Text;
                UltraGrid grid = Field<UltraGrid>(budget, "UG1");
                fromTemplate = RowOf(grid, "Subject", "模板条目") != null;
                Field<Button>(budget, "btnAdd").PerformClick();
                grid.Rows[grid.Rows.Count - 1].Cells["Subject"].Value = "交通费";
                Field<Button>(budget, "btnSave").PerformClick();
            });
            Assert.Equal("项目编号：HC", number);
            Assert.True(fromTemplate);
            Assert.Contains("保存成功！", texts);
            // Both the template line and the added line are saved under the project.
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Ust_ProjectBudget WHERE ProjectID=@ID AND Subject IN ('模板条目', '交通费')", id)));
            // The budget image's double click leaves the list open.
            Assert.IsType<FrmLocalWipeMain>(mdi.ActiveMdiChild);

            mdi.ActiveMdiChild.Close();
            Menu("ddmLocalWipe");
            list = Field<UltraGrid>(mdi.ActiveMdiChild, "UG1");
            // Reopening the list shows the budgetHad image once a budget is saved.
            Assert.Equal(Resource("budgetHad"), Png(RowOf(list, "ProjectID", id).Cells["BudgetImage"].Value));

            // The payroll list opens the same budget from its budget image and stays open.
            mdi.ActiveMdiChild.Close();
            Menu("ddmPayrollWipe");
            int lines = 0;
            InBudgetDialog(() => DoubleClick(Field<UltraGrid>(mdi.ActiveMdiChild, "UG1"), id, "BudgetImage"),
                budget => { lines = Field<UltraGrid>(budget, "UG1").Rows.Count; });
            // The payroll list's dialog loads the two saved lines.
            Assert.Equal(2, lines);
            Assert.IsType<FrmPayrollWipeMain>(mdi.ActiveMdiChild);
        }

        [Fact]
        public void TemplateLinesAreAddedSavedAndDeleted()
        {
            Menu("ddmProjectBudgetTemplate");
            FrmProjectBudgetTemplate template = (FrmProjectBudgetTemplate)mdi.ActiveMdiChild;
            // Saving with nothing changed is refused with a message.
            Assert.Contains("对不起，数据没有发生更改！", Click(template, "btnSave"));

            UltraGrid grid = Field<UltraGrid>(template, "UG1");
            Click(template, "btnAdd");
            grid.Rows[grid.Rows.Count - 1].Cells["Subject"].Value = "场地费";
            grid.Rows[grid.Rows.Count - 1].Cells["PayMoney"].Value = 300m;
            Assert.Contains("保存成功！", Click(template, "btnSave"));
            // The filter ID > 0 just fills the helper's parameter.
            Assert.Equal(300m, Scalar("SELECT PayMoney FROM Ust_BudgetTemplate WHERE Subject='场地费' AND ID > @ID", 0));

            Select(grid, "Subject", "场地费");
            // Delete is followed by a save, and its success message and the zero count below show
            // the line removed from the table.
            Click(template, "btnDelete");
            Assert.Contains("保存成功！", Click(template, "btnSave"));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Ust_BudgetTemplate WHERE Subject='场地费' AND ID > @ID", 0)));
        }

        [Fact]
        public void PayrollListFromTheMenuOpensAProjectsPayroll()
        {
            int id = NewProject();
            Menu("ddmPayrollWipe");
            Assert.IsType<FrmPayrollWipeMain>(mdi.ActiveMdiChild);
            DoubleClick(Field<UltraGrid>(mdi.ActiveMdiChild, "UG1"), id);
            // The payroll form opened from the list carries the project's ID.
            Assert.Equal(id, Assert.IsType<FrmPayrollWipe>(mdi.ActiveMdiChild).ProjectID);
        }
    }
}
