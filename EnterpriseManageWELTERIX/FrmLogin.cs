/*
 * Login dialog that first checks both fields are filled. It then loads the user row by code with a
 * parameterized query and compares its stored Password with SystemSecurity.EncryptString of the
 * typed text. On a match, the code, name and type go into SystemDataCache, and Program.form gets a
 * new frmMDI before the dialog closes. Cancel closes without setting either.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Common;
using Model;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 登录：用户编号和密码都须填写，密码按 SystemSecurity.EncryptString 加密后与 S_UserInfo 中的比较
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtUserCode.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入用户编号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtUserCode.Focus();
                return;
            }
            // The password is not trimmed, so leading or trailing spaces count as part of it.
            if (txtPassword.Text.Length == 0)
            {
                MessageBox.Show("请输入密码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtPassword.Focus();
                return;
            }

            DataSet ds = new DataSet();
            string strSql = "select UserCode, UserName, UserType, Password from S_UserInfo where UserCode=@UserCode";
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, strSql, ds, new string[] { "UserInfo" },
                                  new SqlParameter("@UserCode", txtUserCode.Text.Trim()));
            DataTable tableUser = ds.Tables[0];
            // One message covers both an unknown code and a wrong password. The row-count test
            // short-circuits, so Rows[0] is never read on an empty table.
            if (tableUser.Rows.Count == 0 || tableUser.Rows[0]["Password"].ToString() != SystemSecurity.EncryptString(txtPassword.Text))
            {
                MessageBox.Show("用户编号或密码错误，请重新输入！", "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }

            SystemDataCache.UserCode = tableUser.Rows[0]["UserCode"].ToString();
            SystemDataCache.UserName = tableUser.Rows[0]["UserName"].ToString();
            // The stored integer is cast straight to the enum.
            SystemDataCache.UserType = (EmUserType.UserType)Convert.ToInt32(tableUser.Rows[0]["UserType"]);
            // Program.Main runs this window first and then the form set here.
            Program.form = new frmMDI();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
