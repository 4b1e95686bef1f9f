/*
 * Tests start-up and the main window without the MdiTest base. A successful login sets the user in
 * SystemDataCache and stores the main window in Program's static field form, which the tests read
 * and reset through reflection. LogIn writes the cache directly to act as a user without the login
 * window. The to-do test reopens FrmHomePage under each identity in turn. The last test walks
 * every menu and toolbar entry of frmMDI, checking the window it opens and the status bar labels.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using BusinessRules;
using Common;
using DataAccess;
using EnterpriseManageWELTERIX;
using Infragistics.Win.UltraWinGrid;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>Starting the program: the login, the home page, the main window and its menus.</summary>
    [Collection("db")]
    public class StartTests
    {
        /// <summary>
        /// GetField with no flags finds only a public static or instance field, so form must be
        /// public. It stays null until a login succeeds.
        /// </summary>
        static readonly FieldInfo MainForm = typeof(FrmLogin).Assembly.GetType("EnterpriseManageWELTERIX.Program").GetField("form");

        static T Field<T>(object form, string name)
        {
            // Reads a private instance field; an unknown name makes GetField return null, and the
            // call throws.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Clicks a button, menu item or toolbar button of the form.</summary>
        static void Click(object form, string name)
        {
            object item = Field<object>(form, name);
            // PerformClick is found by reflection, so one helper serves buttons, menu items and
            // toolbar items.
            item.GetType().GetMethod("PerformClick").Invoke(item, null);
        }

        /// <summary>Brings the home page's tab to the front, as a user clicks it.</summary>
        static void ShowTab(FrmHomePage home, string tabPage)
        {
            Field<TabControl>(home, "tabWaitThings").SelectedTab = Field<TabPage>(home, tabPage);
        }

        static void LogIn(string userCode, string userName)
        {
            // Only the cache is set; no password is checked.
            SystemDataCache.UserCode = userCode;
            SystemDataCache.UserName = userName;
            SystemDataCache.UserType = EmUserType.UserType.MA;
        }

        static FrmLogin TypeLogin(string userCode, string password)
        {
            FrmLogin login = new FrmLogin();
            login.Show();
            Field<TextBox>(login, "txtUserCode").Text = userCode;
            Field<TextBox>(login, "txtPassword").Text = password;
            return login;
        }

        [Fact]
        public void LoginSetsTheUserAndTheMainWindow()
        {
            // Clears the user first, so the assertions below show that the login set it.
            LogIn("", "");
            FrmLogin login = TypeLogin("admin", "admin");
            // A successful login raises no dialog.
            Assert.Empty(Dialogs.Answer(() => Click(login, "btnLogin")));
            Assert.True(login.IsDisposed);
            Assert.Equal("admin", SystemDataCache.UserCode);
            Assert.Equal("管理员", SystemDataCache.UserName);
            Assert.Equal(EmUserType.UserType.MA, SystemDataCache.UserType);
            Form main = (Form)MainForm.GetValue(null);
            Assert.IsType<frmMDI>(main);
            // The main window is disposed and the field reset, so later tests start with no main
            // window.
            main.Dispose();
            MainForm.SetValue(null, null);
        }

        [Fact]
        public void LoginRefusesAnEmptyFieldAndAWrongUserOrPassword()
        {
            FrmLogin login = TypeLogin("", "");
            Assert.Equal(new[] { "请输入用户编号！" }, Dialogs.Answer(() => Click(login, "btnLogin")));
            Field<TextBox>(login, "txtUserCode").Text = "admin";
            Assert.Equal(new[] { "请输入密码！" }, Dialogs.Answer(() => Click(login, "btnLogin")));
            Field<TextBox>(login, "txtPassword").Text = "wrong";
            Assert.Equal(new[] { "用户编号或密码错误，请重新输入！" }, Dialogs.Answer(() => Click(login, "btnLogin")));
            Field<TextBox>(login, "txtUserCode").Text = "nobody";
            Field<TextBox>(login, "txtPassword").Text = "admin";
            Assert.Equal(new[] { "用户编号或密码错误，请重新输入！" }, Dialogs.Answer(() => Click(login, "btnLogin")));
            // Failed logins keep the window open and set no main window.
            Assert.True(login.Visible);
            Assert.Null(MainForm.GetValue(null));

            Click(login, "btnCancel");
            // Cancel closes the login without creating a main window.
            Assert.True(login.IsDisposed);
            Assert.Null(MainForm.GetValue(null));
        }

        [Fact]
        public void HomePageShowsTheNoticeAndTodaysMessage()
        {
            LogIn("admin", "管理员");
            new BuHomePage().SaveNotice(new S_Notice { Context = "周五下午开会", People = "管理员", PublishTime = DateTime.Now });
            FrmHeartEveryDay heart = new FrmHeartEveryDay();
            heart.Show();
            Click(heart, "btnAdd");
            UltraGrid hearts = Field<UltraGrid>(heart, "UG1");
            // Today's date, so the home page picks this message.
            hearts.Rows[hearts.Rows.Count - 1].Cells["HeartDay"].Value = DateTime.Today;
            hearts.Rows[hearts.Rows.Count - 1].Cells["HeartContent"].Value = "今天也要加油";
            Dialogs.Answer(() => Click(heart, "btnSave"));
            heart.Close();

            FrmHomePage home = new FrmHomePage();
            home.Show();
            // StartsWith, since the notice box may show more after the text.
            Assert.StartsWith("周五下午开会", Field<TextBox>(home, "txtNotice").Text);
            Assert.Equal("今天也要加油", Field<Label>(home, "lblHeart").Text);
            home.Close();
        }

        /// <summary>The column headers that the grid shows, left to right.</summary>
        static string[] Shown(UltraGrid grid)
        {
            return grid.GridView.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible)
                .OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();
        }

        /// <summary>Ticks the user in the personnel picker that the home page opens, and confirms.</summary>
        static void PickRecipient(FrmHomePage home, string userName)
        {
            // The picker is modal, so the click blocks. A timer on the same UI thread still fires
            // inside the modal loop, finds the picker, ticks the user and confirms, which closes
            // it and lets the click return.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!(form is FrmSelectedPersonnel)) continue;
                    // Stopped on the first match, so the picker is handled once.
                    timer.Stop();
                    foreach (UltraGridRow row in Field<UltraGrid>(form, "UG1").Rows)
                        if (userName.Equals(row.Cells["UserName"].Value)) row.Cells["IsSelected"].Value = true;
                    Click(form, "btnConfirm");
                    return;
                }
            };
            timer.Start();
            // The finally disposes the timer even if the click throws.
            try { Click(home, "btnSelectPeople"); }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void ToDoItemGoesToItsRecipientAndIsDeletedOnBothSides()
        {
            // The recipient is stored with its password encrypted the way the program does it.
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                "insert into S_UserInfo (UserCode, UserName, UserType, Password) values (@UserCode, @UserName, 0, @Password)",
                new SqlParameter("@UserCode", "hfuser"), new SqlParameter("@UserName", "接收人乙"),
                new SqlParameter("@Password", SystemSecurity.EncryptString("hfuser")));
            LogIn("admin", "管理员");
            FrmHomePage home = new FrmHomePage();
            home.Show();
            ShowTab(home, "tpNew");
            // The title is checked before the recipient.
            Assert.Equal(new[] { "请输入待办事项的标题！" }, Dialogs.Answer(() => Click(home, "btnSend")));
            Field<TextBox>(home, "txtTitle").Text = "交周报";
            Field<TextBox>(home, "txtContent").Text = "请于周五前交周报";
            Assert.Equal(new[] { "请选择接收人！" }, Dialogs.Answer(() => Click(home, "btnSend")));
            PickRecipient(home, "接收人乙");
            // Confirming the picker writes the chosen name into the recipient box.
            Assert.Equal("接收人乙", Field<TextBox>(home, "txtAcceptPeople").Text);
            Assert.Equal(new[] { "发送成功！" }, Dialogs.Answer(() => Click(home, "btnSend")));
            ShowTab(home, "tpSend");
            UltraGrid sent = Field<UltraGrid>(home, "UGSend");
            Assert.Equal(1, sent.Rows.Count);
            // The sent list shows the recipient, where the received list below shows the sender.
            Assert.Equal(new[] { "标题", "接收人", "发送时间" }, Shown(sent));
            Assert.Equal("接收人乙", sent.Rows[0].Cells["AcceptPeople"].Value);
            home.Close();

            // Switches identity and reopens the home page to see the recipient's side.
            LogIn("hfuser", "接收人乙");
            FrmHomePage inbox = new FrmHomePage();
            inbox.Show();
            UltraGrid received = Field<UltraGrid>(inbox, "UGAccept");
            Assert.Equal(1, received.Rows.Count);
            Assert.Equal(new[] { "标题", "发送人", "发送时间" }, Shown(received));
            received.Rows[0].Selected = true;
            Click(inbox, "btnOpenAccept");
            Assert.Contains("请于周五前交周报", Field<TextBox>(inbox, "txtThingContent").Text);
            Dialogs.Answer(() => Click(inbox, "btnDeleteAccept"), DialogResult.Yes);
            // Deleting on the receiving side empties that list.
            Assert.Equal(0, received.Rows.Count);
            inbox.Close();

            LogIn("admin", "管理员");
            home = new FrmHomePage();
            home.Show();
            ShowTab(home, "tpSend");
            sent = Field<UltraGrid>(home, "UGSend");
            sent.Rows[0].Selected = true;
            // The sender deletes its own copy too.
            Dialogs.Answer(() => Click(home, "btnDeleteSend"), DialogResult.Yes);
            Assert.Equal(0, sent.Rows.Count);
            // After both deletes, no to-do item is left for the sender.
            Assert.Equal(0, new BuWaitDealwithThings().QueryWaitThings("admin").Rows.Count);
            home.Close();
        }

        [Fact]
        public void ClosingTheMainWindowHidesItAndTheTrayMenuShowsItAgain()
        {
            LogIn("admin", "管理员");
            frmMDI mdi = new frmMDI();
            mdi.Show();
            try
            {
                mdi.Close();
                Assert.False(mdi.IsDisposed);
                // Closing only hides the main window, and it stays alive.
                Assert.False(mdi.Visible);
                Click(mdi, "notyItemOpenMain");
                // The tray menu item shows it again.
                Assert.True(mdi.Visible);
            }
            finally { mdi.Dispose(); }
        }

        [Fact]
        public void EveryMenuAndToolbarEntryOpensItsWindowAndTheStatusBarFollows()
        {
            LogIn("admin", "管理员");
            frmMDI mdi = new frmMDI();
            mdi.Show();
            try
            {
                ToolStripStatusLabel current = Field<ToolStripStatusLabel>(mdi, "slblCurrentFormName");
                ToolStripStatusLabel count = Field<ToolStripStatusLabel>(mdi, "slblOpenFormNum");
                Assert.Equal("首页", current.Text);
                // The home page is open from the start, so the count starts at one.
                Assert.Equal("共打开1个窗体", count.Text);

                // Each pair is a menu or toolbar item and the type name of the window it should
                // bring forward.
                string[,] children = {
                    { "ddmUserManage", "FrmUserMain" }, { "ddmSetPurview", "FrmSetPurview" }, { "ddmProjectEdit", "frmProjectEdit" },
                    { "ddmFareWipe", "FrmFareWipeMain" }, { "ddmLocalWipe", "FrmLocalWipeMain" }, { "ddmPayrollWipe", "FrmPayrollWipeMain" },
                    { "ddmMonthYGYJ", "FrmMonthYGYJMain" }, { "ddmMonthReport", "FrmMonthReportMain" }, { "ddmYearReport", "FrmYearReportMain" },
                    { "ddmMonthFWYPayroll", "FrmMonthPayrollMain" }, { "ddmProjectBudgetTemplate", "FrmProjectBudgetTemplate" },
                    { "ddmHeart", "FrmHeartEveryDay" }, { "tbtnHomepage", "FrmHomePage" }, { "tbtnProjectEdit", "frmProjectEdit" },
                    { "tbtnFareWipe", "FrmFareWipeMain" }, { "tbtnLocalWipe", "FrmLocalWipeMain" }, { "tbtnMonthPayroll", "FrmMonthPayrollMain" },
                    { "tbtnMonthYGYJ", "FrmMonthYGYJMain" }, { "tbtnMonthReport", "FrmMonthReportMain" } };
                for (int i = 0; i < children.GetLength(0); i++)
                {
                    int open = mdi.MdiChildren.Length;
                    Assert.Empty(Dialogs.Answer(() => Click(mdi, children[i, 0])));
                    // Lets pending messages run, so the status bar has caught up before it is
                    // read.
                    Application.DoEvents();
                    Form child = mdi.ActiveMdiChild;
                    Assert.Equal(children[i, 1], child.GetType().Name);
                    // A new window and one already open, brought to the front, are both named.
                    Assert.Equal(child.Text, current.Text);
                    Assert.Equal("共打开" + mdi.MdiChildren.Length + "个窗体", count.Text);
                }
                // There are 19 entries but 13 distinct types, including the home page already
                // open. An entry whose window is open brings it forward instead of opening
                // another.
                Assert.Equal("共打开13个窗体", count.Text);

                // Closing the window in front (not the last one opened) names the one now in front.
                Assert.NotSame(mdi.MdiChildren[mdi.MdiChildren.Length - 1], mdi.ActiveMdiChild);
                mdi.ActiveMdiChild.Close();
                Application.DoEvents();
                // One fewer window is counted after the close.
                Assert.Equal("共打开12个窗体", count.Text);
                Assert.Equal(mdi.ActiveMdiChild.Text, current.Text);

                string[,] dialogs = {
                    { "ddmPwdModify", "FrmPasswordModify" }, { "ddmProjectType", "FrmProjectType" }, { "ddmCity", "FrmCity" },
                    { "ddmNotice", "FrmNoticePublish" }, { "ddmAboutUs", "FrmAboutUs" } };
                for (int i = 0; i < dialogs.GetLength(0); i++)
                {
                    // Each dialog is created once to read its caption and then disposed. The click
                    // must then raise exactly one dialog with that caption, which is answered with
                    // Cancel.
                    Type type = typeof(frmMDI).Assembly.GetType("EnterpriseManageWELTERIX." + dialogs[i, 1]);
                    string caption;
                    using (Form dialog = (Form)Activator.CreateInstance(type))
                        caption = dialog.Text;
                    Assert.Equal(new[] { caption }, Dialogs.Answer(() => Click(mdi, dialogs[i, 0]), DialogResult.Cancel));
                }
            }
            finally { mdi.Dispose(); }
        }
    }
}
