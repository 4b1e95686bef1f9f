/*
 * Edits the Sys_ProjectType rows in one grid. Loading copies the whole table into tableType. Add
 * and Delete only change that in-memory table, and Save walks its row states to issue one INSERT,
 * UPDATE or DELETE per changed row before reloading. Nothing reaches the database until Save, so
 * Cancel asks before closing whenever tableType still holds changes. The query sorts by ParentID,
 * then OrderID, then ID, so siblings appear together.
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
    /// 项目类型：按上级编号（ParentID，0为顶级）成树
    /// </summary>
    public partial class FrmProjectType : Form
    {
        private SysAuthorization mySysAuthorization = new SysAuthorization();
        /// <summary>
        /// Holds every loaded row. Its RowState values are the only record of pending edits, so
        /// replacing it, as UGDataBind does, discards them.
        /// </summary>
        private DataTable tableType = new DataTable();

        public FrmProjectType()
        {
            InitializeComponent();
        }

        private void FrmProjectType_Load(object sender, EventArgs e)
        {
            this.UGDataBind();
            //权限
            this.mySysAuthorization.AuthorizationControl("FrmProjectType", this.btnAdd, this.btnDelete, this.btnSave);
        }

        /// <summary>
        /// Rows come back from the fill as Unchanged. Save calls this again so that IDs the
        /// database stored for inserted rows become visible.
        /// </summary>
        private void UGDataBind()
        {
            DataSet ds = new DataSet();
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, "SELECT ID, ProjectType, ParentID, OrderID FROM Sys_ProjectType ORDER BY ParentID, OrderID, ID", ds, new string[] { "Sys_ProjectType" });
            this.tableType = ds.Tables[0].Copy();
            this.UG1.DataSource = this.tableType;
            this.UG1.DataBind();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            //新类型默认为顶级
            DataRow row = this.tableType.NewRow();
            // ID and OrderID stay null here. ID is left out of the INSERT, and the save check does
            // not reject a null OrderID.
            row["ParentID"] = 0;
            this.tableType.Rows.Add(row);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete marks a loaded row as Deleted, so Save can still read its original ID. A row
            // added since the last load is dropped at once and never reaches the database.
            foreach (UltraGridRow row in this.UG1.Selected.Rows)
                ((DataRowView)row.ListObject).Row.Delete();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.tableType.GetChanges() == null)
            {
                MessageBox.Show("对不起，数据没有发生更改！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // CurrentRows leaves deleted rows out, so a blanked row that was also deleted does not
            // block the save. An empty name counts as missing, just like null.
            if (this.tableType.Select("ProjectType IS NULL OR ProjectType='' OR ParentID IS NULL", null, DataViewRowState.CurrentRows).Length > 0)
            {
                MessageBox.Show("类型名称和上级编号不能为空！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            foreach (DataRow row in this.tableType.Rows)
            {
                // Unchanged rows match no case and send nothing.
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                            "INSERT INTO Sys_ProjectType (ProjectType, ParentID, OrderID) VALUES (@ProjectType, @ParentID, @OrderID)",
                            new SqlParameter("@ProjectType", row["ProjectType"]), new SqlParameter("@ParentID", row["ParentID"]), new SqlParameter("@OrderID", row["OrderID"]));
                        break;
                    case DataRowState.Modified:
                        SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                            "UPDATE Sys_ProjectType SET ProjectType=@ProjectType, ParentID=@ParentID, OrderID=@OrderID WHERE ID=@ID",
                            new SqlParameter("@ProjectType", row["ProjectType"]), new SqlParameter("@ParentID", row["ParentID"]), new SqlParameter("@OrderID", row["OrderID"]),
                            new SqlParameter("@ID", row["ID", DataRowVersion.Original]));
                        break;
                    // A Deleted row exposes only Original values, which is why this case and the
                    // UPDATE read ID with DataRowVersion.Original; reading the current value here
                    // would throw.
                    case DataRowState.Deleted:
                        SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                            "DELETE FROM Sys_ProjectType WHERE ID=@ID", new SqlParameter("@ID", row["ID", DataRowVersion.Original]));
                        break;
                }
            }
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Reloading replaces tableType and clears every row state, so a second Save without
            // edits reports no change.
            this.UGDataBind();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // GetChanges returns null only when no row is added, modified or deleted. Answering No
            // keeps the form open with its edits intact.
            if (this.tableType.GetChanges() != null)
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
