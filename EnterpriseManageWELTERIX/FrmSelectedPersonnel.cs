/*
 * Lists every user from the user-info table in a grid with a check column and pre-checks the rows
 * named in the caller's text box. On confirm, it writes the checked names back to that box. The
 * box holds names joined by '|', and Load splits that text to match each piece against the
 * UserName cell. Confirm builds matching code and name strings in grid order and, when a
 * PersonnelSelected object was passed, stores both on it too. Cancel closes without touching
 * either.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    public partial class FrmSelectedPersonnel : Form
    {
        private IContainer components = null;
        private TextBox txtPersonnal;
        /// <summary>
        /// Null when the one-argument constructor is used, so only the text box receives the
        /// result.
        /// </summary>
        private PersonnelSelected selPersonnelEntity;

        public FrmSelectedPersonnel(TextBox _txtPersonnal)//Personnal_win文本框
        {
            InitializeComponent();
            txtPersonnal = _txtPersonnal;
        } 
        public FrmSelectedPersonnel(TextBox _txtPersonnal,PersonnelSelected _selPersonnelEntity)
        {
            InitializeComponent();
            txtPersonnal = _txtPersonnal;
            selPersonnelEntity = _selPersonnelEntity;
        }

        private void FrmSelectedPersonnel_Load(object sender, EventArgs e)
        {
            BindUG();
            // An empty box skips matching and leaves every row unchecked; for "Li|Wang", each row
            // whose UserName is exactly "Li" or "Wang" is checked.
            if (txtPersonnal.Text.Length > 0)
            {
                string[] arryUserName = txtPersonnal.Text.Split('|');
                foreach (string strUserName in arryUserName)
                {
                    for (int i = 0; i < this.UG1.DisplayLayout.Rows.Count; i++)
                    {
                        if ((this.UG1.Rows[i].Cells["UserName"].Value).ToString() == strUserName)
                            this.UG1.Rows[i].Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cleared by BindUG, then replaced by a copy of the first filled table when the query
        /// returns one.
        /// </summary>
        System.Data.DataTable tableUserInfo = new System.Data.DataTable();
        public void BindUG()
        {
            tableUserInfo.Clear();
            string strSQL = "select UserCode, UserName, Department from S_UserInfo order by oid";
            DataSet ds = new System.Data.DataSet();
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, strSQL, ds, new string[] { "UserInfo" });
            if (ds.Tables.Count > 0)
                this.tableUserInfo = ds.Tables[0].Copy();
            this.UG1.DataSource = tableUserInfo;
            this.UG1.DataBind();
        }
        
        private void UG1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // UserCode comes from the query but stays hidden; btnConfirm_Click still reads it from
            // each row.
            this.UG1.DisplayLayout.Bands[0].Columns["UserCode"].Hidden = true;
        }
        
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            string strUserCode = "";
            string strUserName = "";
            for (int i = 0; i < this.UG1.DisplayLayout.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.UG1.Rows[i].Cells["IsSelected"].Value))
                {
                    strUserCode = strUserCode + (this.UG1.Rows[i].Cells["UserCode"].Value).ToString() + "|";
                    strUserName = strUserName + (this.UG1.Rows[i].Cells["UserName"].Value).ToString() + "|";
                }
            }
            // Trims the trailing separator, so "U1|U2|" becomes "U1|U2"; both strings grow
            // together, so one length test covers both.
            if (strUserCode.Length > 0)
            {
                strUserCode = strUserCode.Substring(0, strUserCode.Length - 1);
                strUserName = strUserName.Substring(0, strUserName.Length - 1);
            }

            if (selPersonnelEntity != null)
            {
                selPersonnelEntity.SelUserCode = strUserCode;
                selPersonnelEntity.SelUserName = strUserName;
            }
            // With nothing checked, both strings are empty and confirm clears the text box.
            txtPersonnal.Text = strUserName;
            this.tableUserInfo.Clear();
            tableUserInfo.Dispose();
            Close();
        }
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
