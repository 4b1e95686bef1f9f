/*
 * Tests the business-rule classes and the SQL helper against the shared live database, making the
 * same calls the forms make. Each test inserts its own rows, mostly through NewProject, and then
 * reads them back through a business class or a plain query to check the derived totals, flags and
 * lists. Project numbers and user codes differ from test to test so that filters pick out each
 * test's own rows. Several checks (One, exact row counts) still fail if any other row in the
 * database also matches. The class is in the "db" collection, so xUnit does not run it in parallel
 * with the other classes in that collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BusinessRules;
using Common;
using DataAccess;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The data layer through BusinessRules and Common, as the forms call it, against the real database.</summary>
    [Collection("db")]
    public class DataLayerTests
    {
        /// <summary>
        /// Fails unless the table holds exactly one row, then returns that row. A second matching
        /// row anywhere in the database therefore fails the test here, not at a later index.
        /// </summary>
        static DataRow One(DataTable table)
        {
            return (DataRow)Assert.Single(table.Rows);
        }

        static string Conn { get { return DataBaseConnection.ConnectionString; } }

        /// <summary>
        /// Runs a text command with named parameters and returns the first result table. A filter
        /// that matches nothing, such as "WHERE 1=0", still returns the table's real columns, so
        /// NewRow on the result builds a row that a business method accepts.
        /// </summary>
        static DataTable Sql(string text, params SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            SQLHelper.FillDataset(Conn, CommandType.Text, text, ds, null, parameters);
            return ds.Tables[0];
        }

        /// <summary>A project through BuProject, as frmProjectEdit enters it.</summary>
        static int NewProject(string number, string dealTime, string completeTime, decimal money)
        {
            // The row is built from the table GetProjectInfo returns for ID 0, so it carries that
            // table's columns and nothing needs to be declared by hand.
            DataTable table = new BuProject().GetProjectInfo(0);
            DataRow row = table.NewRow();
            row["ProjectNumber"] = number;
            row["ProjectName"] = "项目" + number;
            // The type 入户 matters to QueryNarrowsByTheFormsWhereAndTheTypeName, which filters on
            // it by name.
            row["ProjectType"] = "入户";
            row["ProjectMoney"] = money;
            row["DealTime"] = DateTime.Parse(dealTime);
            row["CompleteTime"] = DateTime.Parse(completeTime);
            row["MainSupervise"] = "张三";
            // Every caller uses AddProject's return value as the new project's ProjectID.
            return new BuProject().AddProject(row);
        }

        static void AddUser(string code, string name, int type)
        {
            // The name is stored as well as the code, because project rows name their supervisors
            // by user name, not by code.
            SQLHelper.ExecuteNonQuery(Conn, CommandType.Text, "INSERT INTO S_UserInfo(UserCode, UserName, UserType) VALUES(@c, @n, @t)",
                new SqlParameter("@c", code), new SqlParameter("@n", name), new SqlParameter("@t", type));
        }

        /// <summary>
        /// A claim is added and its city changed by DataUpdate. One long-distance line is saved at
        /// 100 × 2 = 200 and then raised to 300 by DataUpdate_LongTraffic. Both RemoteWipe_Sum and
        /// FareWipe_Sum end at 300, so the statistics read the updated line. Deleting the claim
        /// also removes its traffic lines.
        /// </summary>
        [Fact]
        public void FareClaimWithDetailIsAddedTotalledAndDeleted()
        {
            int projectID = NewProject("F-1", "2030-01-01", "2030-01-10", 1000m);
            BuFareWipe bu = new BuFareWipe();
            DataTable info = Sql("SELECT * FROM Ust_FareWipeInfo WHERE ProjectID=@p", new SqlParameter("@p", projectID));
            DataRow claim = info.NewRow();
            claim["ProjectID"] = projectID;
            claim["TravelCity"] = "上海";
            claim["StartDate"] = DateTime.Today;
            // DataAdd returns the new WInfoID, which then keys the update, the detail line, the
            // audit and the delete.
            int winfoID = bu.DataAdd(claim);
            claim["TravelCity"] = "南京";
            bu.DataUpdate(claim, winfoID);

            DataTable traffic = Sql("SELECT * FROM Ust_FareWipe_LongTraffic WHERE WInfoID=@w", new SqlParameter("@w", winfoID));
            DataRow line = traffic.Rows.Add();
            line["WInfoID"] = winfoID; line["ID"] = 1; line["OrderID"] = 1; line["UnitPrice"] = 100m; line["Number"] = 2; line["PayMoney"] = 200m;
            bu.DataAdd_LongTraffic(line);
            line["PayMoney"] = 300m;
            bu.DataUpdate_LongTraffic(line);
            // The two statistic procedures write the totals onto the project row, and the row is
            // read only after both have run.
            bu.StatRemoteWipeSumPay(projectID);
            bu.DataStat_FareWipeSumPay(projectID);
            Assert.True(bu.UpdateAudit(winfoID, true));

            DataRow project = new BuProject().GetProjectInfo(projectID).Rows[0];
            Assert.Equal(300m, project["RemoteWipe_Sum"]);
            Assert.Equal(300m, project["FareWipe_Sum"]);
            Assert.Equal("南京", Sql("SELECT TravelCity FROM Ust_FareWipeInfo WHERE WInfoID=@w", new SqlParameter("@w", winfoID)).Rows[0][0]);

            bu.DataDelete(winfoID);
            Assert.Empty(Sql("SELECT * FROM Ust_FareWipe_LongTraffic WHERE WInfoID=@w", new SqlParameter("@w", winfoID)).Rows);
            Assert.Empty(Sql("SELECT * FROM Ust_FareWipeInfo WHERE WInfoID=@w", new SqlParameter("@w", winfoID)).Rows);
        }

        /// <summary>
        /// The payroll row has ID 1, so deleting ID 2 for the same claim leaves it in place and
        /// ListPayroll still returns exactly that row. Deleting ID 1 empties the list.
        /// </summary>
        [Fact]
        public void FarePayrollListFeedsThePaste()
        {
            BuFareWipe bu = new BuFareWipe();
            DataRow claim = Sql("SELECT * FROM Ust_FareWipeInfo WHERE 1=0").NewRow();
            claim["ProjectID"] = NewProject("F-2", "2030-02-01", "2030-02-10", 0m);
            int winfoID = bu.DataAdd(claim);
            DataRow pay = Sql("SELECT * FROM Ust_FareWipe_Payroll WHERE 1=0").Rows.Add();
            pay["WInfoID"] = winfoID; pay["ID"] = 1; pay["OrderID"] = 1; pay["Name"] = "李四"; pay["ConfirePay"] = 50m;
            bu.DataAdd_Payroll(pay);
            bu.DataDelete_Payroll(2, winfoID);

            DataTable list = bu.ListPayroll(winfoID);
            Assert.Equal("李四", One(list)["Name"]);
            bu.DataDelete_Payroll(1, winfoID);
            Assert.Empty(bu.ListPayroll(winfoID).Rows);
        }

        /// <summary>
        /// P-1 counts as taken when checked with arguments 0, 0. It is not reported when passed 1
        /// together with the project's own ID, and an unused number is never reported. The
        /// commission line is keyed by ProjectID and ID, its rate changes from 0.1 to 0.2, and
        /// DataDelete_Child(1, projectID) removes it.
        /// </summary>
        [Fact]
        public void ProjectIsAddedUpdatedAuditedWithCommissionLines()
        {
            BuProject bu = new BuProject();
            int projectID = NewProject("P-1", "2030-03-01", "2030-03-10", 500m);
            Assert.True(bu.IsExistProjectNumber("P-1", 0, 0));
            Assert.False(bu.IsExistProjectNumber("P-1", 1, projectID));
            Assert.False(bu.IsExistProjectNumber("P-none", 0, 0));

            DataRow row = bu.GetProjectInfo(projectID).Rows[0];
            row["ProjectName"] = "改名";
            row["PayrollPrint_Fare"] = 1;
            Assert.True(bu.UpdateProject(row));
            // Auditing with AuditType.FareWipe sets RemoteWipe_IsAudit, as the check below shows.
            // The last argument is the auditor's name.
            Assert.True(bu.UpdateAudit(projectID, EmProjectAuditType.AuditType.FareWipe, true, "管理员"));
            row = bu.GetProjectInfo(projectID).Rows[0];
            Assert.Equal("改名", row["ProjectName"]);
            Assert.True(Convert.ToBoolean(row["PayrollPrint_Fare"]));
            Assert.True(Convert.ToBoolean(row["RemoteWipe_IsAudit"]));
            // ProjectTotalMoney equals the 500 given as ProjectMoney, since no claim totals have
            // been added to this project.
            Assert.Equal(500m, row["ProjectTotalMoney"]);

            DataTable child = Sql("SELECT * FROM Ust_ProjectCommission WHERE ProjectID=@p", new SqlParameter("@p", projectID));
            DataRow line = child.Rows.Add();
            line["ProjectID"] = projectID; line["ID"] = 1; line["Employee"] = "王五"; line["Rate"] = 0.1m;
            bu.DataAdd_Child(line);
            line["Rate"] = 0.2m;
            bu.DataUpdate_Child(line);
            Assert.Equal(0.2m, Sql("SELECT Rate FROM Ust_ProjectCommission WHERE ProjectID=@p", new SqlParameter("@p", projectID)).Rows[0][0]);
            bu.DataDelete_Child(1, projectID);
            Assert.Empty(Sql("SELECT * FROM Ust_ProjectCommission WHERE ProjectID=@p", new SqlParameter("@p", projectID)).Rows);
        }

        [Fact]
        public void ProjectTypesFormATreeByParent()
        {
            // IDs 900 and 901 are fixed, so this insert needs them to be free. Row 901 points at
            // 900 through ParentID, which makes it the only child GetChildType(900) returns, while
            // the list from GetProjectType includes 定量.
            SQLHelper.ExecuteNonQuery(Conn, CommandType.Text, "INSERT INTO Sys_ProjectType(ID, ProjectType, ParentID) VALUES(900, '定量', 0), (901, '入户访问', 900)");
            BuProject bu = new BuProject();
            Assert.Contains(bu.GetProjectType().Select(), r => r["ProjectType"].ToString() == "定量");
            Assert.Equal("入户访问", One(bu.GetChildType(900))["ProjectType"]);
        }

        /// <summary>
        /// Only V-1 names the viewer, by user name in AidanceSupervise. For "viewer" the by-user
        /// listing returns that one project, numbered with RowID 1. For "admin" it also includes
        /// V-2.
        /// </summary>
        [Fact]
        public void UsersSeeAllProjectsAsAdministratorElseThoseTheyWorkOn()
        {
            int mine = NewProject("V-1", "2030-04-01", "2030-04-10", 0m);
            int other = NewProject("V-2", "2030-04-01", "2030-04-10", 0m);
            AddUser("viewer", "赵六", 0);
            SQLHelper.ExecuteNonQuery(Conn, CommandType.Text, "UPDATE Ust_ProjectInfo SET AidanceSupervise='赵六' WHERE ProjectID=@p", new SqlParameter("@p", mine));

            DataSet ds = new DataSet();
            // The named-parameter overload maps the result to a table called Ust_ProjectInfo. The
            // later call passes the value by position and reads the first table instead.
            SQLHelper.FillDataset(Conn, "p_ListProjectInfoByUser", ds, new string[] { "Ust_ProjectInfo" }, new SqlParameter("@UserCode", "viewer"));
            DataRow row = One(ds.Tables["Ust_ProjectInfo"]);
            Assert.Equal(mine, Convert.ToInt32(row["ProjectID"]));
            Assert.Equal(1L, Convert.ToInt64(row["RowID"]));

            ds = new DataSet();
            SQLHelper.FillDataset(Conn, "p_ListProjectInfoByUser", ds, null, "admin");
            Assert.Contains(ds.Tables[0].Select(), r => Convert.ToInt32(r["ProjectID"]) == other);
        }

        [Fact]
        public void QueryNarrowsByTheFormsWhereAndTheTypeName()
        {
            NewProject("Q-1", "2030-05-01", "2030-05-10", 0m);
            DataSet ds = new DataSet();
            SQLHelper.FillDataset(Conn, "p_QueryProjectInfo", ds, new string[] { "Ust_ProjectInfo" },
                new SqlParameter("@Where", "AND ProjectNumber like '%Q-1%'AND ProjectName like '%项目%'"),
                new SqlParameter("@ProjectType", "入户"), new SqlParameter("@UserCode", "admin"));
            Assert.Equal("Q-1", One(ds.Tables[0])["ProjectNumber"]);

            ds = new DataSet();
            // Passes the where fragment, type name and user code by position, in that order.
            SQLHelper.FillDataset(Conn, "p_QueryProjectInfo", ds, null, "AND ProjectNumber like '%Q-1%'", "座谈", "admin");
            Assert.Empty(ds.Tables[0].Rows);
        }

        /// <summary>
        /// A project is listed for budgeting only once it has a Ust_ProjectBudget row. The result
        /// is filtered by ID because other projects can appear in the same list.
        /// </summary>
        [Fact]
        public void BudgetedProjectsAreListedForBudget()
        {
            int projectID = NewProject("B-1", "2030-06-01", "2030-06-10", 0m);
            DataSet ds = new DataSet();
            SQLHelper.FillDataset(Conn, "p_ListProjectInfoForBudget", ds, null, new SqlParameter("@UserCode", "admin"));
            Assert.Empty(ds.Tables[0].Select("ProjectID=" + projectID));
            SQLHelper.ExecuteNonQuery(Conn, CommandType.Text, "INSERT INTO Ust_ProjectBudget(ProjectID, ID, Subject) VALUES(@p, 1, '礼品')", new SqlParameter("@p", projectID));
            ds = new DataSet();
            SQLHelper.FillDataset(Conn, "p_ListProjectInfoForBudget", ds, null, new SqlParameter("@UserCode", "admin"));
            Assert.Single(ds.Tables[0].Select("ProjectID=" + projectID));
        }

        [Fact]
        public void LocalPayrollIsListedAndTotalled()
        {
            int projectID = NewProject("L-1", "2030-07-01", "2030-07-10", 0m);
            // 甲 has WPayrollID 1 but OrderID 2, and 乙 has OrderID 1. ListByProjectID returns 乙
            // first, so the list follows OrderID.
            SQLHelper.ExecuteNonQuery(Conn, CommandType.Text,
                "INSERT INTO Ust_PayrollWipe(WPayrollID, ProjectID, OrderID, Name, ConfirePay) VALUES(1, @ProjectID, 2, '甲', 30), (2, @ProjectID, 1, '乙', 20);"
                + "INSERT INTO Ust_OperationWipe(WOperateID, ProjectID, OrderID, Subject, PayMoney) VALUES(1, @ProjectID, 1, '场地', 5)",
                new SqlParameter("@ProjectID", projectID));
            DataTable list = new BuPayroll().ListByProjectID(projectID);
            Assert.Equal(new object[] { "乙", "甲" }, new[] { list.Rows[0]["Name"], list.Rows[1]["Name"] });

            SQLHelper.ExecuteNonQuery(Conn, "p_StaLocalWipeSumPay", new SqlParameter("@ProjectID", projectID));
            SQLHelper.ExecuteNonQuery(Conn, "p_StaOperationWipeSumPay", new SqlParameter("@ProjectID", projectID));
            SQLHelper.ExecuteNonQuery(Conn, "p_StaPayrollWipeSumPay", projectID);
            DataRow project = new BuProject().GetProjectInfo(projectID).Rows[0];
            // Payroll_Sum is 30 + 20 = 50, OperationWipe_Sum is the single 5, and LocalWipe_Sum is
            // 50 + 5 = 55.
            Assert.Equal(new object[] { 55m, 5m, 50m }, new[] { project["LocalWipe_Sum"], project["OperationWipe_Sum"], project["Payroll_Sum"] });
        }

        [Fact]
        public void EmployeeResultsAreComputedListedAndUpdated()
        {
            // The report month runs from 1 to 31 January 2033. G-1's deal and completion dates
            // both fall inside it, and its commission comes to 2000 × 0.05 = 100.
            Guid monthRepID = Guid.NewGuid();
            SQLHelper.ExecuteNonQuery(Conn, CommandType.Text, "INSERT INTO Ust_MonthReport VALUES(@id, '2033年1月', '2033-01-01', '2033-01-31')", new SqlParameter("@id", monthRepID));
            int projectID = NewProject("G-1", "2033-01-02", "2033-01-03", 2000m);
            SQLHelper.ExecuteNonQuery(Conn, CommandType.Text, "INSERT INTO Ust_ProjectCommission(ProjectID, ID, Employee, Rate) VALUES(@p, 1, '钱七', 0.05)", new SqlParameter("@p", projectID));
            BuMonthReport bu = new BuMonthReport();
            // Running the statistic twice still leaves exactly one row for 钱七, so a rerun does not
            // add a duplicate.
            bu.StatisticYGYJ(monthRepID);
            bu.StatisticYGYJ(monthRepID);

            DataRow row = One(bu.ListYGYJ("钱七"));
            Assert.Equal(100m, row["Commission"]);
            Assert.Equal("2033年1月", row["RepTitle"]);
            row["Commission"] = 120m;
            bu.UpdateYGYJ(row);
            // The search matches on part of the name: "钱" finds 钱七 with the edited commission, and
            // an unknown name returns nothing.
            Assert.Equal(120m, bu.ListYGYJ("钱").Rows[0]["Commission"]);
            Assert.Empty(bu.ListYGYJ("无此人").Rows);
        }

        [Fact]
        public void MonthPayrollListsLocalAndRemotePayoutsInTheRange()
        {
            // MP-1 falls in January 2034 and MP-2 in February. The January query returns the local
            // payroll row 本地 and the remote one 异地, numbered by RowID 1 and 2. The count of 2
            // requires that no other payout falls in that range.
            int projectID = NewProject("MP-1", "2034-01-02", "2034-01-20", 0m);
            NewProject("MP-2", "2034-02-02", "2034-02-20", 0m);
            // LAST_INSERT_ID() links the remote payroll row to the claim inserted just before it
            // in the same batch.
            SQLHelper.ExecuteNonQuery(Conn, CommandType.Text, "INSERT INTO Ust_PayrollWipe(WPayrollID, ProjectID, Name) VALUES(1, @p, '本地'); "
                + "INSERT INTO Ust_FareWipeInfo(ProjectID) VALUES(@p); INSERT INTO Ust_FareWipe_Payroll(WInfoID, ID, Name) VALUES(LAST_INSERT_ID(), 1, '异地')",
                new SqlParameter("@p", projectID));
            DataTable table = new BuMonthReport().QueryMonthPayroll(new DateTime(2034, 1, 1), new DateTime(2034, 1, 31));
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(2L, Convert.ToInt64(table.Rows[1]["RowID"]));
            Assert.Contains(table.Select(), r => r["Name"].ToString() == "异地");
        }

        [Fact]
        public void NoticeIsSavedAndTheLatestRead()
        {
            BuHomePage bu = new BuHomePage();
            // The older notice is published one minute earlier. GetNotice returns a single row,
            // the one published and saved last.
            bu.SaveNotice(new S_Notice { Context = "旧公告", People = "管理员", PublishTime = DateTime.Now.AddMinutes(-1) });
            bu.SaveNotice(new S_Notice { Context = "新公告", People = "管理员", PublishTime = DateTime.Now });
            Assert.Equal("新公告", One(bu.GetNotice())["Context"]);
        }

        [Fact]
        public void DailyMessagesAreSavedAndReadByDay()
        {
            // SaveHeart writes a whole table as returned by ListHeart, with its added, changed and
            // deleted rows. Each round reloads the table before editing it.
            BuHomePage bu = new BuHomePage();
            DataTable table = bu.ListHeart();
            // An empty value array adds a row of defaults, which the next line fills.
            DataRow row = table.Rows.Add(new object[0]);
            row["OrderID"] = 1; row["HeartDay"] = new DateTime(2035, 5, 1); row["HeartContent"] = "加油";
            bu.SaveHeart(table);
            Assert.Equal("加油", bu.GetHeartContent("2035-05-01"));

            table = bu.ListHeart();
            DataRow saved = table.Select("HeartContent='加油'")[0];
            saved["HeartContent"] = "坚持";
            bu.SaveHeart(table);
            Assert.Equal("坚持", bu.GetHeartContent("2035-05-01"));
            table = bu.ListHeart();
            table.Select("HeartContent='坚持'")[0].Delete();
            bu.SaveHeart(table);
            // Once the day's message is deleted, GetHeartContent returns an empty string rather
            // than null.
            Assert.Equal("", bu.GetHeartContent("2035-05-01"));
        }

        [Fact]
        public void WaitThingsReachEachRecipientAndAreDeleted()
        {
            BuWaitDealwithThings bu = new BuWaitDealwithThings();
            // AcceptUserCode and AcceptPeople are "|"-separated lists paired by position, so w1
            // receives the letter as 甲 and w2 as 乙.
            bu.AddWaitThings(new S_WaitDealwithThing { Title = "开会", Content = "下午三点", AcceptUserCode = "w1|w2", AcceptPeople = "甲|乙",
                FromUserCode = "wsender", FromPeople = "丙", SendTime = DateTime.Now });
            int thingsID = Convert.ToInt32(One(bu.QueryWaitThings("wsender"))["ThingsID"]);
            Assert.Equal("开会", One(bu.ListAcceptLetter("w2"))["Title"]);
            Assert.Equal("甲", One(bu.GetLetter("w1", thingsID))["UserName"]);
            Assert.Equal("下午三点", bu.GetWaitThings(thingsID).Rows[0]["Content"]);

            // Deleting one recipient's letter leaves the others. Deleting the thing removes it
            // from the sender's list and takes the remaining letters with it.
            bu.DeleteAcceptLetter(thingsID, "w1");
            Assert.Empty(bu.ListAcceptLetter("w1").Rows);
            Assert.Single(bu.ListAcceptLetter("w2").Rows);
            bu.DeleteWaitThings(thingsID);
            Assert.Empty(bu.QueryWaitThings("wsender").Rows);
            Assert.Empty(bu.ListAcceptLetter("w2").Rows);
        }

        [Fact]
        public void PermissionsAreListedAndSavedAsFrmSetPurviewDoes()
        {
            SystemManage bu = new SystemManage();
            Assert.Contains(bu.ListModule().Select(), r => r["FileCode"].ToString() == "FrmSetPurview" && r["NodeType"].ToString() == "Item");
            DataTable operations = bu.ListOperation();
            // The two counts are compared, so the test requires exactly one Browse operation for
            // each module whose NodeType is Item.
            Assert.Equal(bu.ListModule().Select("NodeType='Item'").Length, operations.Select("OperationCode='Browse'").Length);

            AddUser("perm", "权限用户", 0);
            DataTable table = bu.ListPermission("perm");
            foreach (string op in new[] { "Browse", "Save" })
            {
                DataRow dr = table.NewRow();
                dr["UserCode"] = "perm"; dr["ModuleCode"] = "0102"; dr["OperationCode"] = op;
                table.Rows.Add(dr);
            }
            // After one row is deleted and the table saved again, only Browse remains for module
            // 0102, so saving writes the table's deletions as well as its additions.
            bu.SavePermission(table, "perm");
            table = bu.ListPermission("perm");
            Assert.Equal(2, table.Rows.Count);
            table.Select("OperationCode='Save'")[0].Delete();
            bu.SavePermission(table, "perm");
            Assert.Equal("Browse", One(bu.ListPermission("perm"))["OperationCode"]);
        }

        [Fact]
        public void SysAuthorizationAnswersFromTheUsersPermissions()
        {
            // Unknown users and unknown form codes are both answered false.
            Assert.True(new SysAuthorization("admin").HasBrowsePermission("FrmMonthReportMain"));
            Assert.True(new SysAuthorization("admin").HasPermission("FrmOperationWipeMain", "Audit"));
            Assert.False(new SysAuthorization("nobody").HasBrowsePermission("FrmMonthReportMain"));
            Assert.False(new SysAuthorization("admin").HasBrowsePermission("FrmUnknown"));

            Button btnSave = new Button { Name = "btnSave" }, btnAdd = new Button { Name = "btnAdd" };
            // For admin on FrmSetPurview, AuthorizationControl leaves btnSave visible and hides
            // btnAdd.
            new SysAuthorization("admin").AuthorizationControl("FrmSetPurview", new IButtonControl[] { btnSave, btnAdd });
            Assert.True(btnSave.Visible);
            Assert.False(btnAdd.Visible);
        }
    }
}
