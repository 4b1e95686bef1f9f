/*
 * Edits the Sys_City list in a grid and writes the changes back one row at a time. UGDataBind
 * loads the rows into tableCity, which UG1 is bound to. Add and Delete change only tableCity, so
 * nothing reaches the database until Save. Save turns each row's DataRowState into one INSERT,
 * UPDATE or DELETE, then reloads the table, which clears the row states and brings in IDs set by
 * the database. Cancel and Save both call GetChanges to tell whether any edits are pending.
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
    /// 执行城市
    /// </summary>
    public partial class FrmCity : Form
    {
        private SysAuthorization mySysAuthorization = new SysAuthorization();
        /// <summary>
        /// Shared by all handlers; its row states are the only record of pending edits.
        /// </summary>
        private DataTable tableCity = new DataTable();

        public FrmCity()
        {
            InitializeComponent();
        }

        private void FrmCity_Load(object sender, EventArgs e)
        {
            this.UGDataBind();
            //权限
            this.mySysAuthorization.AuthorizationControl("FrmCity", this.btnAdd, this.btnDelete, this.btnSave);
        }

        private void UGDataBind()
        {
            DataSet ds = new DataSet();
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, "SELECT ID, OrderID, City FROM Sys_City ORDER BY OrderID, ID", ds, new string[] { "Sys_City" });
            this.tableCity = ds.Tables[0].Copy();
            this.UG1.DataSource = this.tableCity;
            this.UG1.DataBind();
        }

        private void UG1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // ID comes from the query but has no designer column; it is hidden because Save uses
            // it to target updates and deletes.
            this.UG1.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new row starts with null values and the Added state; its ID stays null until the
            // reload after Save.
            this.tableCity.Rows.Add();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete removes an Added row from the table at once, but a loaded row stays in Rows
            // marked Deleted, so Save can still send its DELETE.
            foreach (UltraGridRow row in this.UG1.Selected.Rows)
                ((DataRowView)row.ListObject).Row.Delete();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.tableCity.GetChanges() == null)
            {
                MessageBox.Show("对不起，数据没有发生更改！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // CurrentRows skips deleted rows, so a blank name on a row already marked for deletion
            // does not block the save.
            if (this.tableCity.Select("City IS NULL OR City=''", null, DataViewRowState.CurrentRows).Length > 0)
            {
                MessageBox.Show("城市名称不能为空！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Rows added and then deleted before saving are already gone from Rows and are never
            // sent. A deleted row refuses current-version reads, so its ID comes from the Original
            // version, and modified rows read it the same way.
            foreach (DataRow row in this.tableCity.Rows)
            {
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                            "INSERT INTO Sys_City (OrderID, City) VALUES (@OrderID, @City)",
                            new SqlParameter("@OrderID", row["OrderID"]), new SqlParameter("@City", row["City"]));
                        break;
                    case DataRowState.Modified:
                        SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                            "UPDATE Sys_City SET OrderID=@OrderID, City=@City WHERE ID=@ID",
                            new SqlParameter("@OrderID", row["OrderID"]), new SqlParameter("@City", row["City"]), new SqlParameter("@ID", row["ID", DataRowVersion.Original]));
                        break;
                    case DataRowState.Deleted:
                        SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                            "DELETE FROM Sys_City WHERE ID=@ID", new SqlParameter("@ID", row["ID", DataRowVersion.Original]));
                        break;
                }
            }
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.UGDataBind();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.tableCity.GetChanges() != null)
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
