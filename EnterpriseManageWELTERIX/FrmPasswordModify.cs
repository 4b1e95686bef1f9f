/*
 * Changes the logged-in user's password in S_UserInfo. The confirm handler checks its conditions
 * in order and returns at the first failure. The stored value must equal the encrypted old
 * password, the new password must pass the validator set up in the constructor, and both new
 * entries must match. Only then is the encrypted new value written and the form closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Common;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 密码更改
    /// </summary>
    public partial class FrmPasswordModify : Form
    {
        public FrmPasswordModify()
        {
            InitializeComponent();

            //新密码的验证：不少于6位
            TextboxValidator newPasswordValidator = new TextboxValidator(errorProvider1, txtNewPassword, new ICheckFunction[] { new Password() });
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            //原密码
            string strSQL = "SELECT Password FROM S_UserInfo WHERE UserCode=@UserCode";
            DataSet ds = new DataSet();
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, strSQL, ds, new string[] { "UserInfo" },
                new SqlParameter("@UserCode", SystemDataCache.UserCode));
            // Passwords are compared in encrypted form, so the typed old password is encrypted
            // first. A missing user row is reported the same way as a wrong password.
            if (ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0]["Password"].ToString() != SystemSecurity.EncryptString(txtOldPassword.Text))
            {
                MessageBox.Show("原密码不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //新密码：验证后错误信息留在errorProvider1上
            this.ValidateChildren();
            // An empty error string means the new password passed validation.
            string strError = errorProvider1.GetError(txtNewPassword);
            if (strError != "")
            {
                MessageBox.Show(strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The match check runs after validation, so a password that fails validation is
            // reported even when the two entries also differ.
            if (txtNewPassword.Text != txtNewPassword2.Text)
            {
                MessageBox.Show("两次输入的新密码不一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            strSQL = "UPDATE S_UserInfo SET Password=@Password WHERE UserCode=@UserCode";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@Password", SystemSecurity.EncryptString(txtNewPassword.Text)),
                new SqlParameter("@UserCode", SystemDataCache.UserCode)
            };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSQL, parameters);
            MessageBox.Show("密码修改成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
