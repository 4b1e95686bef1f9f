/*
 * Drives the project editor and the settings windows the way a user would. Each test opens a
 * window, through Menu or by constructing and showing it, then types into controls found by name
 * across nested containers. It clicks a button while Dialogs collects the messages, then checks
 * the tables. AddRow relies on Add appending its row at the end of the grid. Md5 gives the hash a
 * stored password is compared against: UTF-8 bytes as uppercase hex, without dashes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Common;
using DataAccess;
using EnterpriseManageWELTERIX;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    /// <summary>Project entry and the basic settings, driven through their windows as a user would.</summary>
    [Collection("db")]
    public class SettingsTests : MdiTest
    {
        #region 辅助
        static DataRow Row(string sql, params SqlParameter[] parameters)
        {
            // An empty result throws here, which fails the test at this point.
            return Query(sql, parameters).Rows[0];
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too and takes the first match; a name not found throws on
            // the empty array.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Type(Form form, string name, string text)
        {
            Find<Control>(form, name).Text = text;
        }

        static string Click(Form form, string button)
        {
            // Joins every collected dialog text with "|".
            return string.Join("|", Dialogs.Answer(() => Find<Button>(form, button).PerformClick()));
        }

        /// <summary>Clicks Add, then types the values into the new last row of the grid UG1.</summary>
        static void AddRow(Form form, params string[] keyValues)
        {
            Find<Button>(form, "btnAdd").PerformClick();
            UltraGrid grid = Find<UltraGrid>(form, "UG1");
            // keyValues alternate column key and value. Each value goes into the grid's last row,
            // so Add must append its row at the end.
            for (int i = 0; i < keyValues.Length; i += 2)
                grid.Rows[grid.Rows.Count - 1].Cells[keyValues[i]].Value = keyValues[i + 1];
        }

        static string Md5(string text)
        {
            // BitConverter writes uppercase hex pairs joined by dashes, and the dashes are
            // removed.
            return BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
        }
        #endregion

        [Fact]
        public void ProjectWithCommissionIsAddedAndChangedAndDuplicateNumberRefused()
        {
            Form form = Menu("ddmProjectEdit");
            Find<Button>(form, "btnAdd").PerformClick();
            Type(form, "txtProjectNumber", "SET-1");
            // With only the number typed, the save is refused for a missing field.
            Assert.Contains("不能为空", Click(form, "btnSave"));

            Type(form, "txtProjectName", "城市调查");
            Type(form, "txtProjectMoney", "5000");
            UltraGrid lines = Find<UltraGrid>(form, "UG2");
            ((Button)lines.Controls["AddRow"]).PerformClick();
            lines.Rows[0].Cells["Employee"].Value = "张三";
            lines.Rows[0].Cells["Rate"].Value = 0.05m;
            Assert.Contains("保存成功", Click(form, "btnSave"));
            DataRow project = Row("SELECT * FROM Ust_ProjectInfo WHERE ProjectNumber='SET-1'");
            Assert.Equal(5000m, project["ProjectMoney"]);
            // The commission line is stored under the new project's ID.
            Assert.Equal("张三", Row("SELECT Employee FROM Ust_ProjectCommission WHERE ProjectID=@p", new SqlParameter("@p", project["ProjectID"]))[0]);

            Type(form, "txtProjectName", "城市调查二期");
            // Saving again from the same form changes the stored project instead of adding one.
            Assert.Contains("保存成功", Click(form, "btnSave"));
            Assert.Equal("城市调查二期", Row("SELECT ProjectName FROM Ust_ProjectInfo WHERE ProjectNumber='SET-1'")[0]);

            Find<Button>(form, "btnAdd").PerformClick();
            Type(form, "txtProjectNumber", "SET-1");
            Type(form, "txtProjectName", "另一个项目");
            Assert.Contains("已经存在", Click(form, "btnSave"));
            // The second project with an existing number is refused, and the count stays one.
            Assert.Equal(1L, Convert.ToInt64(Row("SELECT COUNT(*) FROM Ust_ProjectInfo WHERE ProjectNumber='SET-1'")[0]));
        }

        [Fact]
        public void ContractDateIsSavedAndTheClaimListsFindTheProjectByIt()
        {
            Form form = Menu("ddmProjectEdit");
            Find<Button>(form, "btnAdd").PerformClick();
            Type(form, "txtProjectNumber", "SET-2");
            Type(form, "txtProjectName", "合同项目");
            Find<DateTimePicker>(form, "dtpContractTime").Value = new DateTime(2031, 3, 15);
            Assert.Contains("保存成功", Click(form, "btnSave"));
            // The picked contract date is stored as entered.
            Assert.Equal(new DateTime(2031, 3, 15), Row("SELECT ContractTime FROM Ust_ProjectInfo WHERE ProjectNumber='SET-2'")[0]);

            // Each claim list, narrowed to the month around the contract date, must show exactly
            // this project.
            foreach (string list in new[] { "ddmLocalWipe", "ddmPayrollWipe" })
            {
                Form main = Menu(list);
                Find<DateTimePicker>(main, "dtpStartDate").Value = new DateTime(2031, 3, 1);
                Find<DateTimePicker>(main, "dtpEndDate").Value = new DateTime(2031, 3, 31);
                Click(main, "btnQuery");
                UltraGrid grid = Find<UltraGrid>(main, "UG1");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("SET-2", grid.Rows[0].Cells["ProjectNumber"].Value);
            }
        }

        [Fact]
        public void ProjectTypeAndCityAreSaved()
        {
            // Windows opened this way are shown directly, and using disposes them after the save.
            using (FrmProjectType types = new FrmProjectType())
            {
                types.Show();
                AddRow(types, "ProjectType", "定性研究");
                Assert.Contains("保存成功", Click(types, "btnSave"));
            }
            // A type added without a parent is stored with ParentID 0.
            Assert.Equal(0, Convert.ToInt32(Row("SELECT ParentID FROM Sys_ProjectType WHERE ProjectType='定性研究'")[0]));

            using (FrmCity cities = new FrmCity())
            {
                cities.Show();
                AddRow(cities, "City", "杭州");
                Assert.Contains("保存成功", Click(cities, "btnSave"));
            }
            // One city row is stored under the typed name.
            Assert.Equal(1L, Convert.ToInt64(Row("SELECT COUNT(*) FROM Sys_City WHERE City='杭州'")[0]));
        }

        [Fact]
        public void NoticeIsPublishedAndAnEmptyOneRefused()
        {
            using (FrmNoticePublish form = new FrmNoticePublish())
            {
                form.Show();
                // A lone space counts as empty.
                Type(form, "txtNotice", " ");
                Assert.Contains("不能为空", Click(form, "btnSave"));
                Type(form, "txtNotice", "周五下午开会");
                Assert.Contains("发布成功", Click(form, "btnSave"));
            }
            // The newest notice is read back. Its publisher is never typed, so the window fills it
            // in itself.
            DataRow notice = Row("SELECT * FROM S_Notice ORDER BY ID DESC LIMIT 1");
            Assert.Equal("周五下午开会", notice["Context"]);
            Assert.Equal("管理员", notice["People"]);
        }

        [Fact]
        public void UserIsAddedWithTheHashOfThePasswordTyped()
        {
            Form form = Menu("ddmUserManage");
            AddRow(form, "UserCode", "set01", "UserName", "李四", "Password", "secret1");
            Assert.Contains("保存成功", Click(form, "btnSave"));
            DataRow user = Row("SELECT * FROM S_UserInfo WHERE UserCode='set01'");
            // The stored password is the hash of the typed text, not the text.
            Assert.Equal(Md5("secret1"), user["Password"]);
            // A new user is stored with UserType 0.
            Assert.Equal(0, Convert.ToInt32(user["UserType"]));
        }

        [Fact]
        public void DuplicateUserCodeIsRefusedBeforeAnyWriteAndARenameKeepsThePermissions()
        {
            Form form = Menu("ddmUserManage");
            AddRow(form, "UserCode", "set03", "UserName", "赵六", "Password", "secret3");
            AddRow(form, "UserCode", "ADMIN", "UserName", "重复", "Password", "secret4");
            // The second row clashes with an existing code, so the whole save is refused.
            Assert.Contains("已经存在", Click(form, "btnSave"));
            // The first row, which is valid, is not written either.
            Assert.Equal(0L, Convert.ToInt64(Row("SELECT COUNT(*) FROM S_UserInfo WHERE UserCode='set03'")[0]));

            UltraGrid grid = Find<UltraGrid>(form, "UG1");
            // Changing the clashing code lets both rows save.
            grid.Rows[grid.Rows.Count - 1].Cells["UserCode"].Value = "set04";
            Assert.Contains("保存成功", Click(form, "btnSave"));
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                "INSERT INTO S_Permission (UserCode, ModuleCode, OperationCode) VALUES ('set04', 'M1', 'Browse')");
            // Renaming a user who owns a permission row.
            RowOf(grid, "UserCode", "set04").Cells["UserCode"].Value = "set05";
            Assert.Contains("保存成功", Click(form, "btnSave"));
            // The permission moves to the new code, and none stays under the old one.
            Assert.Equal(0L, Convert.ToInt64(Row("SELECT COUNT(*) FROM S_Permission WHERE UserCode='set04'")[0]));
            Assert.Equal("M1", Row("SELECT ModuleCode FROM S_Permission WHERE UserCode='set05'")[0]);
        }

        [Fact]
        public void PasswordIsChangedAndAWrongOldOneRefused()
        {
            // The user is stored with the hash of the old password and made the current user, so
            // the window changes this account.
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                "INSERT INTO S_UserInfo (UserCode, UserName, Password) VALUES ('set02', '王五', @p)", new SqlParameter("@p", Md5("oldpass1")));
            SystemDataCache.UserCode = "set02";
            using (FrmPasswordModify form = new FrmPasswordModify())
            {
                form.Show();
                Type(form, "txtOldPassword", "wrong");
                Type(form, "txtNewPassword", "newpass1");
                Type(form, "txtNewPassword2", "newpass1");
                // A wrong old password is refused even though the new passwords match.
                Assert.Contains("原密码不正确", Click(form, "btnConfirm"));

                Type(form, "txtOldPassword", "oldpass1");
                Type(form, "txtNewPassword", "abc");
                Type(form, "txtNewPassword2", "abc");
                // A new password shorter than six characters is refused.
                Assert.Contains("不能少于6位", Click(form, "btnConfirm"));

                Type(form, "txtNewPassword", "newpass1");
                Type(form, "txtNewPassword2", "newpass2");
                // Two different new passwords are refused.
                Assert.Contains("不一致", Click(form, "btnConfirm"));

                Type(form, "txtNewPassword2", "newpass1");
                Assert.Contains("修改成功", Click(form, "btnConfirm"));
            }
            // Only the final, valid change reaches the table.
            Assert.Equal(Md5("newpass1"), Row("SELECT Password FROM S_UserInfo WHERE UserCode='set02'")[0]);
        }

        [Fact]
        public void AboutBoxShowsTheProgramsNameAndVersion()
        {
            using (FrmAboutUs about = new FrmAboutUs())
            {
                about.Show();
                // The labels carry the program's name and version text.
                Assert.Equal("市场信息咨询项目管理信息系统", Find<Label>(about, "lblProductName").Text);
                Assert.Equal("版本：V1.1", Find<Label>(about, "lblVersion").Text);
            }
        }
    }
}
