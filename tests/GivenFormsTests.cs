/*
 * Drives the application's own windows through the MDI host that MdiTest provides. The tests open
 * lists from the menu, double-click a project's row, type into grid cells, press buttons by field
 * name and answer the message boxes. They then check what reached the database, the totals text
 * boxes and the exported spreadsheets. Projects are inserted with plain SQL, so each test starts
 * from a claim with either no detail rows or two rows in each grid. The dialog texts returned by
 * Click are the main sign of success or refusal, so a changed message string fails these tests
 * even when the data is saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Common;
using DataAccess;
using EnterpriseManageWELTERIX;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>The first commit's own windows: local and payroll claims and their lists, permissions, daily messages.</summary>
    [Collection("db")]
    public class GivenFormsTests : MdiTest
    {
        #region 辅助
        /// <summary>
        /// Presses the button held in the named field, answers its dialogs with the given answer
        /// (OK by default) and returns the texts they showed.
        /// </summary>
        static List<string> Click(object form, string button, DialogResult answer = DialogResult.OK)
        {
            return Dialogs.Answer(() => Field<Button>(form, button).PerformClick(), answer);
        }

        /// <summary>A project as the project window saves it, with one operating cost and one payroll row when asked; returns its ID.</summary>
        static int NewProject(bool withRows)
        {
            // The number HG and the name 本地项目 are fixed; the name reappears as the export title.
            // The new ID is read back as the largest ProjectID, so this relies on the new row
            // having the highest ID. @ID is bound to 0 there, so the filter spans every project.
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                "INSERT INTO Ust_ProjectInfo (ProjectNumber, ProjectName, ClientCompany, MainSupervise, DealTime) VALUES ('HG', '本地项目', '客户公司', '管理员', NOW())");
            int id = Convert.ToInt32(Query("SELECT MAX(ProjectID) FROM Ust_ProjectInfo WHERE ProjectID > @ID", 0).Rows[0][0]);
            if (!withRows) return id;
            // The operating costs total 10 × 2 + 15 × 2 = 20 + 30 = 50, and the payroll totals 100
            // + 50 = 150. Later checks use these figures.
            Execute("INSERT INTO Ust_OperationWipe (WOperateID, ProjectID, OrderID, Subject, UnitPrice, Number, PayMoney) VALUES (1, @ID, 1, '场地费', 10, 2, 20), (2, @ID, 2, '印刷费', 15, 2, 30)", id);
            Execute("INSERT INTO Ust_PayrollWipe (WPayrollID, ProjectID, OrderID, Name, SampleNumber, RegularNumber, ConfirePay) VALUES (1, @ID, 1, '张三', 10, 10, 100), (2, @ID, 2, '李四', 5, 5, 50)", id);
            return id;
        }

        /// <summary>Clicks the grid's add-row line and types the values into the new row, as a user does.</summary>
        static void NewRow(UltraGrid grid, params object[] keysAndValues)
        {
            ((Button)grid.Controls["AddRow"]).PerformClick();
            // Arguments alternate column name and value, so an odd count throws on the missing
            // value. Each value is set through the cell's editing control and committed with
            // EndEdit, the way a keyboard edit is.
            DataGridView view = grid.GridView;
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                view.CurrentCell = view.CurrentRow.Cells[(string)keysAndValues[i]];
                view.BeginEdit(true);
                view.EditingControl.Text = keysAndValues[i + 1].ToString();
                view.NotifyCurrentCellDirty(true);
                view.EndEdit();
            }
        }

        static UltraGridRow RowOf(UltraGrid grid, int projectID)
        {
            // Picks the row whose ProjectID cell holds the given ID.
            return RowOf(grid, "ProjectID", projectID);
        }

        /// <summary>Double-clicks the project's row in a list window's grid.</summary>
        static void DoubleClick(UltraGrid grid, int projectID)
        {
            DoubleClick(grid, RowOf(grid, projectID), "ProjectName");
        }

        /// <summary>
        /// Opens the local-claims list, double-clicks the project's row and returns the window then
        /// active, cast to FrmLocalWipe.
        /// </summary>
        FrmLocalWipe OpenLocalClaim(int id)
        {
            Menu("ddmLocalWipe");
            DoubleClick(Field<UltraGrid>(mdi.ActiveMdiChild, "UG1"), id);
            return (FrmLocalWipe)mdi.ActiveMdiChild;
        }

        static ISheet Export(object form, string name)
        {
            // A fresh GUID in the name keeps exports from different tests and runs apart. The save
            // dialog is answered with this path, and the success message must appear before the
            // file is read.
            string path = Path.Combine(Path.GetTempPath(), "hG" + Guid.NewGuid().ToString("N") + name + ".xls");
            Assert.Contains("导出Excel成功!", Dialogs.SaveAs(() => Field<Button>(form, "btnExport").PerformClick(), path));
            using (FileStream stream = File.OpenRead(path))
                return new HSSFWorkbook(stream).GetSheetAt(0);
        }

        static string Text(ISheet sheet, int row, int col)
        {
            IRow r = sheet.GetRow(row);
            // Returns null where the row or the cell is absent, so tests can assert that nothing
            // follows the last detail row.
            return r == null || r.GetCell(col) == null ? null : r.GetCell(col).ToString();
        }
        #endregion

        /// <summary>
        /// An operation line of 12.5 × 4 is stored as 50. For the payroll line, RegularNumber is
        /// 100 samples − 5 blank = 95, and ConfirePay is 95 × 3 − 10 tax = 275. LocalWipe_Sum is 50
        /// + 275 = 325. The operation and payroll boxes show "￥" and two decimals, while the local
        /// total shows only the two decimals.
        /// </summary>
        [Fact]
        public void LocalClaimOpenedFromTheListSavesBothGridsAndItsTotals()
        {
            int id = NewProject(false);
            FrmLocalWipe claim = OpenLocalClaim(id);

            NewRow(Field<UltraGrid>(claim, "UGOperation"), "Subject", "场地费", "UnitPrice", "12.5", "Number", "4");
            NewRow(Field<UltraGrid>(claim, "UGPayroll"), "Name", "张三", "UnitPrice", "3", "SampleNumber", "100", "BlankOutNumber", "5", "DetractTax", "10");
            Assert.Contains("保存成功！", Click(claim, "btnSave"));

            Assert.Equal(50m, Query("SELECT PayMoney FROM Ust_OperationWipe WHERE ProjectID=@ID", id).Rows[0][0]);
            DataRow payroll = Query("SELECT * FROM Ust_PayrollWipe WHERE ProjectID=@ID", id).Rows[0];
            Assert.Equal(95, payroll["RegularNumber"]);
            Assert.Equal(275m, payroll["ConfirePay"]);
            Assert.Equal(325m, Query("SELECT LocalWipe_Sum FROM Ust_ProjectInfo WHERE ProjectID=@ID", id).Rows[0][0]);
            Assert.Equal("￥50.00", Field<TextBox>(claim, "ctxtOperationSum").Text);
            Assert.Equal("￥275.00", Field<TextBox>(claim, "ctxtPayrollSum").Text);
            Assert.Equal("325.00", Field<TextBox>(claim, "ctxtLocalSum").Text);

            // Each grid's saved rows deleted and a new row typed before saving: the new rows take their place.
            DeleteAll(Field<UltraGrid>(claim, "UGOperation"));
            DeleteAll(Field<UltraGrid>(claim, "UGPayroll"));
            NewRow(Field<UltraGrid>(claim, "UGOperation"), "Subject", "印刷费");
            NewRow(Field<UltraGrid>(claim, "UGPayroll"), "Name", "李四");
            Assert.Contains("保存成功！", Click(claim, "btnSave"));
            Assert.Equal(new object[] { "印刷费" }, Column("SELECT Subject FROM Ust_OperationWipe WHERE ProjectID=@ID", id));
            Assert.Equal(new object[] { "李四" }, Column("SELECT Name FROM Ust_PayrollWipe WHERE ProjectID=@ID", id));
        }

        /// <summary>
        /// Rows 0 and 1 are the saved 张三 and 李四, and row 2 is the newly typed 王五.
        /// </summary>
        [Fact]
        public void LocalClaimPastesCopiedPayrollRowsKeepingUnsavedEdits()
        {
            int id = NewProject(true);
            FrmLocalWipe claim = OpenLocalClaim(id);
            UltraGrid ug = Field<UltraGrid>(claim, "UGPayroll");

            // A row copied before it is saved is not in the database: nothing is pasted.
            NewRow(ug, "Name", "王五");
            ug.GridView.ClearSelection();
            ug.Rows[2].Selected = true;
            ug.PerformAction(UltraGridAction.Copy);
            ug.PerformAction(UltraGridAction.Paste);
            // After the paste the grid holds two rows.
            Assert.Equal(2, ug.Rows.Count);

            // A saved row copied, another row edited, then pasted twice: the edit stays and one copy is added.
            ug.GridView.ClearSelection();
            ug.Rows[1].Selected = true;
            ug.PerformAction(UltraGridAction.Copy);
            ug.Rows[0].Cells["Name"].Value = "张三丰";
            ug.PerformAction(UltraGridAction.Paste);
            ug.PerformAction(UltraGridAction.Paste);
            Assert.Contains("保存成功！", Click(claim, "btnSave"));
            // The rows are read back by WPayrollID: the edited first row, the original 李四 and one
            // pasted copy.
            Assert.Equal(new object[] { "张三丰", "李四", "李四" }, Column("SELECT Name FROM Ust_PayrollWipe WHERE ProjectID=@ID ORDER BY WPayrollID", id));
        }

        /// <summary>
        /// The local window saves 12.5 × 4 = 50 in costs and 3 × 100 = 300 in payroll, 350 in all.
        /// The payroll window then adds 王五 at 2 × 50 + 5 = 105, which raises Payroll_Sum to 405 and
        /// LocalWipe_Sum to 455. A save in the payroll window therefore also moves the local total.
        /// </summary>
        [Fact]
        public void ProjectTotalsFollowASaveInEitherLocalWindow()
        {
            int id = NewProject(false);
            FrmLocalWipe claim = OpenLocalClaim(id);
            NewRow(Field<UltraGrid>(claim, "UGOperation"), "Subject", "场地费", "UnitPrice", "12.5", "Number", "4");
            NewRow(Field<UltraGrid>(claim, "UGPayroll"), "Name", "张三", "UnitPrice", "3", "SampleNumber", "100");
            Assert.Contains("保存成功！", Click(claim, "btnSave"));
            string totals = "SELECT OperationWipe_Sum, Payroll_Sum, LocalWipe_Sum FROM Ust_ProjectInfo WHERE ProjectID=@ID";
            Assert.Equal(new object[] { 50m, 300m, 350m }, Query(totals, id).Rows[0].ItemArray);

            Menu("ddmPayrollWipe");
            DoubleClick(Field<UltraGrid>(mdi.ActiveMdiChild, "UG1"), id);
            FrmPayrollWipe payroll = (FrmPayrollWipe)mdi.ActiveMdiChild;
            NewRow(Field<UltraGrid>(payroll, "UG1"), "Name", "王五", "UnitPrice", "2", "SampleNumber", "50", "EncourageMoney", "5");
            Assert.Contains("保存成功！", Click(payroll, "btnSave"));
            Assert.Equal(new object[] { 50m, 405m, 455m }, Query(totals, id).Rows[0].ItemArray);
        }

        [Fact]
        public void LocalClaimDeletesDetailRowsAndBackReturnsToTheList()
        {
            int id = NewProject(true);
            FrmLocalWipe claim = OpenLocalClaim(id);
            foreach (string grid in new[] { "UGOperation", "UGPayroll" })
            {
                UltraGrid ug = Field<UltraGrid>(claim, grid);
                ug.Rows[0].Selected = true;
                // Each deletion asks for confirmation, and the dialog is answered Yes.
                Assert.Contains("请问您确定要删除该1行数据吗？", Dialogs.Answer(() => ug.DeleteSelectedRows(), DialogResult.Yes));
            }
            Assert.Contains("保存成功！", Click(claim, "btnSave"));

            // What remains is 印刷费 at 30 and 李四 at 50, so LocalWipe_Sum becomes 80.
            Assert.Equal("印刷费", Query("SELECT Subject FROM Ust_OperationWipe WHERE ProjectID=@ID", id).Rows[0][0]);
            Assert.Equal("李四", Query("SELECT Name FROM Ust_PayrollWipe WHERE ProjectID=@ID", id).Rows[0][0]);
            Assert.Equal(1, Query("SELECT * FROM Ust_PayrollWipe WHERE ProjectID=@ID", id).Rows.Count);
            Assert.Equal(80m, Query("SELECT LocalWipe_Sum FROM Ust_ProjectInfo WHERE ProjectID=@ID", id).Rows[0][0]);

            // Back returns to the local list and disposes the claim window.
            Click(claim, "btnBack");
            Assert.IsType<FrmLocalWipeMain>(mdi.ActiveMdiChild);
            Assert.True(claim.IsDisposed);
        }

        [Fact]
        public void AuditedLocalClaimRefusesChangesUntilReverseAudited()
        {
            int id = NewProject(true);
            Menu("ddmLocalWipe");
            Form list = mdi.ActiveMdiChild;
            UltraGrid ug = Field<UltraGrid>(list, "UG1");
            ug.GridView.ClearSelection();
            RowOf(ug, id).Selected = true;
            // Auditing marks the project row audited and records 管理员 as the auditor.
            Assert.Contains("审核成功！", Click(list, "btnAudit"));
            DataRow project = Query("SELECT * FROM Ust_ProjectInfo WHERE ProjectID=@ID", id).Rows[0];
            Assert.Equal(true, project["LocalWipe_IsAudit"]);
            Assert.Equal("管理员", project["LocalWipe_Auditor"]);

            DoubleClick(ug, id);
            FrmLocalWipe claim = (FrmLocalWipe)mdi.ActiveMdiChild;
            NewRow(Field<UltraGrid>(claim, "UGOperation"), "Subject", "加班费");
            // A save on an audited project is refused with this message, and the database keeps
            // its two operation rows.
            Assert.Contains("对不起，该项目的本地费用已经审核，不允许再更改！", Click(claim, "btnSave"));
            Assert.Equal(2, Query("SELECT * FROM Ust_OperationWipe WHERE ProjectID=@ID", id).Rows.Count);

            Click(claim, "btnBack");
            list = mdi.ActiveMdiChild;
            ug = Field<UltraGrid>(list, "UG1");
            ug.GridView.ClearSelection();
            RowOf(ug, id).Selected = true;
            Assert.Contains("反审核成功！", Click(list, "btnReverseAudit"));
            Assert.Equal(false, Query("SELECT LocalWipe_IsAudit FROM Ust_ProjectInfo WHERE ProjectID=@ID", id).Rows[0][0]);

            // A user who may audit the operating costs alone is not offered the local claims' audit.
            Execute("INSERT INTO S_Permission (UserCode, ModuleCode, OperationCode) VALUES ('hg_auditor', '0303', 'Audit'), ('hg_auditor', '0303', 'ReverseAudit')", 0);
            // The list is closed and reopened after the user code is switched, so its buttons
            // reflect hg_auditor's permissions. That user holds Audit and ReverseAudit on module
            // 0303 only.
            list.Close();
            SystemDataCache.UserCode = "hg_auditor";
            Menu("ddmLocalWipe");
            Assert.False(Field<Control>(mdi.ActiveMdiChild, "btnAudit").Visible);
            Assert.False(Field<Control>(mdi.ActiveMdiChild, "btnReverseAudit").Visible);
        }

        [Fact]
        public void LocalClaimExportsTheOperatingCostsAndACancelledDialogWritesNothing()
        {
            FrmLocalWipe claim = OpenLocalClaim(NewProject(true));
            // The sheet's title, the project name plus 运作费, is at row 2, column 0, and the ￥50.00
            // total is at column 5. Row 3 holds the headings and rows 4–5 the two cost lines. Row
            // 6 is empty.
            ISheet sheet = Export(claim, "运作费");
            Assert.Equal("本地项目运作费", Text(sheet, 2, 0));
            Assert.Equal("￥50.00", Text(sheet, 2, 5));
            Assert.Equal("序号", Text(sheet, 3, 0));
            Assert.Equal(new[] { "2", "印刷费", "30.00" }, new[] { Text(sheet, 5, 0), Text(sheet, 5, 1), Text(sheet, 5, 4) });
            Assert.Null(Text(sheet, 6, 0));

            string cwd = Environment.CurrentDirectory;
            // The export dialog is cancelled. Neither the success message nor a file named after
            // the default title, with or without ".xls", may appear in the current directory.
            List<string> texts = Click(claim, "btnExport", DialogResult.Cancel);
            Assert.DoesNotContain("导出Excel成功!", texts);
            Assert.False(File.Exists(Path.Combine(cwd, "本地项目运作费")) || File.Exists(Path.Combine(cwd, "本地项目运作费.xls")));
        }

        [Fact]
        public void OperationClaimExportsItsGridAndBackOpensTheLocalList()
        {
            int id = NewProject(true);
            // Opened directly rather than from a list, so ProjectID must be set before InitialData
            // loads the project's rows.
            MdiFunction.OpenChildForm(mdi, typeof(FrmOperationWipe), true, "FrmOperationWipeMain");
            FrmOperationWipe claim = (FrmOperationWipe)mdi.ActiveMdiChild;
            claim.ProjectID = id;
            claim.InitialData();
            ISheet sheet = Export(claim, "运作费");
            Assert.Equal("￥50.00", Text(sheet, 2, 5));
            Assert.Equal(new[] { "2", "印刷费", "30.00" }, new[] { Text(sheet, 5, 0), Text(sheet, 5, 1), Text(sheet, 5, 4) });
            Assert.Null(Text(sheet, 6, 0));

            // Every row deleted and a new one typed before saving: the new row takes their place.
            UltraGrid ug = Field<UltraGrid>(claim, "UGOperation");
            DeleteAll(ug);
            NewRow(ug, "Subject", "加班费");
            Assert.Contains("保存成功！", Click(claim, "btnSave"));
            Assert.Equal(new object[] { "加班费" }, Column("SELECT Subject FROM Ust_OperationWipe WHERE ProjectID=@ID", id));

            // Back from the operation window opens the local list, not an operation list.
            Click(claim, "btnBack");
            Assert.IsType<FrmLocalWipeMain>(mdi.ActiveMdiChild);
        }

        /// <summary>
        /// Each of the two rows is 2 × 50 + 5 = 105, so Payroll_Sum and the sum box reach 210.
        /// </summary>
        [Fact]
        public void PayrollClaimOpenedFromItsListIsSavedAndExported()
        {
            int id = NewProject(false);
            Menu("ddmPayrollWipe");
            DoubleClick(Field<UltraGrid>(mdi.ActiveMdiChild, "UG1"), id);
            FrmPayrollWipe claim = (FrmPayrollWipe)mdi.ActiveMdiChild;
            UltraGrid ug = Field<UltraGrid>(claim, "UG1");
            foreach (string name in new[] { "王五", "赵六" })
                NewRow(ug, "Name", name, "UnitPrice", "2", "SampleNumber", "50", "EncourageMoney", "5");
            Assert.Contains("保存成功！", Click(claim, "btnSave"));
            Assert.Equal(210m, Query("SELECT Payroll_Sum FROM Ust_ProjectInfo WHERE ProjectID=@ID", id).Rows[0][0]);
            Assert.Equal("￥210.00", Field<TextBox>(claim, "ctxtSum").Text);

            ISheet sheet = Export(claim, "劳务费");
            // Row 4 holds the second detail, 赵六 at 105.00. Row 5 holds the totals: 合计：, the
            // samples 50 + 50 = 100 at column 2, and 210.00 at column 10.
            Assert.Equal(new[] { "赵六", "105.00" }, new[] { Text(sheet, 4, 1), Text(sheet, 4, 10) });
            Assert.Equal(new[] { "合计：", "100", "210.00" }, new[] { Text(sheet, 5, 0), Text(sheet, 5, 2), Text(sheet, 5, 10) });

            // Every row deleted and a new one typed before saving: the new row takes their place.
            DeleteAll(ug);
            NewRow(ug, "Name", "孙七");
            Assert.Contains("保存成功！", Click(claim, "btnSave"));
            Assert.Equal(new object[] { "孙七" }, Column("SELECT Name FROM Ust_PayrollWipe WHERE ProjectID=@ID", id));
        }

        [Fact]
        public void PermissionsTickedForAUserAreSaved()
        {
            // UserType is bound through @ID, here 0.
            Execute("INSERT INTO S_UserInfo (UserCode, UserName, UserType) VALUES ('hg_user', '测试员', @ID)", 0);
            Menu("ddmSetPurview");
            Form form = mdi.ActiveMdiChild;
            UltraGrid ug = Field<UltraGrid>(form, "UG1");
            ug.GridView.ClearSelection();
            foreach (UltraGridRow row in ug.Rows)
                if (row.Cells["UserCode"].Value.ToString() == "hg_user") row.Selected = true;
            TreeView tree = Field<TreeView>(form, "treeView1");
            // Tree nodes are keyed "module|operation", and ticking 0302's Browse grants browsing
            // of FrmLocalWipeMain once saved.
            tree.Nodes.Find("0302|Browse", true)[0].Checked = true;
            Assert.Contains("保存成功！", Click(form, "btnSave"));
            Assert.True(new SysAuthorization("hg_user").HasBrowsePermission("FrmLocalWipeMain"));

            // Unticking the node and saving again withdraws the permission.
            tree.Nodes.Find("0302|Browse", true)[0].Checked = false;
            Click(form, "btnSave");
            Assert.False(new SysAuthorization("hg_user").HasBrowsePermission("FrmLocalWipeMain"));
        }

        [Fact]
        public void DailyMessageIsSaved()
        {
            Menu("ddmHeart");
            Form form = mdi.ActiveMdiChild;
            // btnAdd appends an empty row at the end of the grid, filled below through cell
            // values.
            Click(form, "btnAdd");
            UltraGrid ug = Field<UltraGrid>(form, "UG1");
            UltraGridRow row = ug.Rows[ug.Rows.Count - 1];
            row.Cells["OrderID"].Value = 1;
            row.Cells["HeartDay"].Value = new DateTime(2026, 12, 13);
            row.Cells["HeartContent"].Value = "今天也要加油";
            Assert.Contains("保存成功！", Click(form, "btnSave"));
            Assert.Equal(1, Query("SELECT * FROM S_HeartEveryDay WHERE HeartContent='今天也要加油' AND OrderID=@ID", 1).Rows.Count);
            // A second save with nothing changed is answered with the no-change message.
            Assert.Contains("对不起，数据没有发生更改！", Click(form, "btnSave"));

            // 未保存的新行不删；已保存的行删除后保存
            Click(form, "btnAdd");
            ug.GridView.ClearSelection();
            // The new unsaved row is the one with a DBNull ID, and the saved row is matched by
            // OrderID and content. Both are selected, but the grid loses only one row.
            foreach (UltraGridRow r in ug.Rows)
                r.Selected = Convert.IsDBNull(r.Cells["ID"].Value) || Equals(r.Cells["OrderID"].Value, 1) && r.Cells["HeartContent"].Value.ToString() == "今天也要加油";
            int count = ug.Rows.Count;
            Click(form, "btnDelete");
            Assert.Equal(count - 1, ug.Rows.Count);
            Click(form, "btnSave");
            Assert.Equal(0, Query("SELECT * FROM S_HeartEveryDay WHERE HeartContent='今天也要加油' AND OrderID=@ID", 1).Rows.Count);
        }
    }
}
