/*
 * Maintains S_UserInfo through one editable grid, using the same cycle as the project type form:
 * load, edit in memory, save by row state, reload. Save runs three guards first: required fields
 * on current rows, a password on every added row, and no user code shared by two rows of the
 * loaded table. A changed user code is carried into S_Permission, and deleting a user removes its
 * S_Permission rows before the user row. The Password column exists only in memory: it is never
 * loaded, and only inserts write it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Common;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public partial class FrmUserMain : frmBaseChild
    {
        private SysAuthorization mySysAuthorization = new SysAuthorization();
        private DataTable tableUserInfo = new DataTable();

        public FrmUserMain()
        {
            InitializeComponent();
        }

        private void FrmUserMain_Load(object sender, EventArgs e)
        {
            this.UGDataBind();
            //权限
            this.mySysAuthorization.AuthorizationControl("FrmUserMain", this.btnAdd, this.btnDelete, this.btnSave);
        }

        private void UGDataBind()
        {
            DataSet ds = new DataSet();
            // OID is selected so that UPDATE and DELETE can target the row; UG1_InitializeLayout
            // hides it from the grid.
            string strSql = "select OID, UserCode, UserName, UserSex, Department, UserType from S_UserInfo order by oid";
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, strSql, ds, new string[] { "UserInfo" });
            this.tableUserInfo = ds.Tables[0].Copy();
            //新用户的密码：只在新增时输入，保存时加密
            this.tableUserInfo.Columns.Add("Password", typeof(string));
            // Adding the column does not change row states, so loaded rows stay Unchanged with a
            // null password until they are edited.
            this.UG1.DataSource = this.tableUserInfo;
            this.UG1.DataBind();
        }

        private void UG1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // This handler runs when the grid builds its layout on binding, so OID stays hidden
            // after every reload.
            this.UG1.DisplayLayout.Bands[0].Columns["OID"].Hidden = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            //新用户默认为普通用户
            DataRow row = this.tableUserInfo.NewRow();
            // The enum member is stored as its integer value, matching the int DataType the
            // designer gives this column.
            row["UserType"] = (int)Model.EmUserType.UserType.UU;
            this.tableUserInfo.Rows.Add(row);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Rows loaded from the database become Deleted and keep their original UserCode and
            // OID for Save. Rows added since the last load are removed at once.
            foreach (UltraGridRow row in this.UG1.Selected.Rows)
                ((DataRowView)row.ListObject).Row.Delete();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.tableUserInfo.GetChanges() == null)
            {
                MessageBox.Show("对不起，数据没有发生更改！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only current rows are checked, so a deleted user with blank fields does not block
            // saving. UserSex and Department may stay empty.
            if (this.tableUserInfo.Select("UserCode IS NULL OR UserCode='' OR UserName IS NULL OR UserName='' OR UserType IS NULL", null, DataViewRowState.CurrentRows).Length > 0)
            {
                MessageBox.Show("用户编码、姓名和用户类型不能为空！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // DataViewRowState.Added limits this check to new rows. An edited existing user needs
            // no password, because the UPDATE never touches it.
            if (this.tableUserInfo.Select("Password IS NULL OR Password=''", null, DataViewRowState.Added).Length > 0)
            {
                MessageBox.Show("请输入新用户的密码！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            //表中是全部用户：新增或修改的用户编码不能与其他行相同
            foreach (DataRow row in this.tableUserInfo.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
            {
                // The row matches itself, so more than one hit means a duplicate among all current
                // rows, changed or not. For example, a new row with code U01 beside a loaded U01
                // gives 2 hits and stops the save. The DataTable compares strings without case by
                // default, so u01 also counts. Doubling quotes keeps a code such as A'B a valid
                // filter literal.
                if (this.tableUserInfo.Select("UserCode='" + row["UserCode"].ToString().Replace("'", "''") + "'").Length > 1)
                {
                    MessageBox.Show("用户编码" + row["UserCode"] + "已经存在，请重新输入！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            foreach (DataRow row in this.tableUserInfo.Rows)
            {
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                            "INSERT INTO S_UserInfo (UserCode, UserName, UserSex, Department, UserType, Password) VALUES (@UserCode, @UserName, @UserSex, @Department, @UserType, @Password)",
                            new SqlParameter("@UserCode", row["UserCode"]), new SqlParameter("@UserName", row["UserName"]), new SqlParameter("@UserSex", row["UserSex"]),
                            new SqlParameter("@Department", row["Department"]), new SqlParameter("@UserType", row["UserType"]),
                            new SqlParameter("@Password", SystemSecurity.EncryptString(row["Password"].ToString())));
                        break;
                    case DataRowState.Modified:
                        // The key is OID from the current version, which works because OID is
                        // hidden and never edited. Next, S_Permission rows move from the original
                        // code to the new one; when the code did not change, this rewrites the
                        // same value.
                        SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                            "UPDATE S_UserInfo SET UserCode=@UserCode, UserName=@UserName, UserSex=@UserSex, Department=@Department, UserType=@UserType WHERE OID=@OID",
                            new SqlParameter("@UserCode", row["UserCode"]), new SqlParameter("@UserName", row["UserName"]), new SqlParameter("@UserSex", row["UserSex"]),
                            new SqlParameter("@Department", row["Department"]), new SqlParameter("@UserType", row["UserType"]), new SqlParameter("@OID", row["OID"]));
                        //用户的权限随用户编码一并修改
                        SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                            "UPDATE S_Permission SET UserCode=@UserCode WHERE UserCode=@OldUserCode",
                            new SqlParameter("@UserCode", row["UserCode"]), new SqlParameter("@OldUserCode", row["UserCode", DataRowVersion.Original]));
                        break;
                    case DataRowState.Deleted:
                        //用户的权限一并删除
                        SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                            "DELETE FROM S_Permission WHERE UserCode=@UserCode", new SqlParameter("@UserCode", row["UserCode", DataRowVersion.Original]));
                        // The user row is deleted after its permissions. Both deletes read
                        // Original values because a Deleted row exposes no current version.
                        SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                            "DELETE FROM S_UserInfo WHERE OID=@OID", new SqlParameter("@OID", row["OID", DataRowVersion.Original]));
                        break;
                }
            }
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Reloading rebuilds the table and its Password column, so typed passwords are dropped
            // from memory and every row returns to Unchanged.
            this.UGDataBind();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Any pending change triggers the confirmation, including a password typed on a new
            // row. Answering No keeps the form open with its edits intact.
            if (this.tableUserInfo.GetChanges() != null)
            {
                if (MessageBox.Show("数据已经被修改，请问是否放弃保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }
    }
}
