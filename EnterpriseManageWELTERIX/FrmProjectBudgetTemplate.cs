/*
 * Edits the budget template rows in Ust_BudgetTemplate through an editable grid. The rows are
 * loaded into a local DataTable bound to UG1. Add and delete change only that table, and its row
 * states record what happened. Save sends the deleted, modified and added rows to the database as
 * separate statements and then reloads. Cancel asks for confirmation only when there are unsaved
 * changes.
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
    /// FrmProjectBudgetTemplate 预算模板：新建项目预算时的默认预算条目。
    /// </summary>
    public partial class FrmProjectBudgetTemplate : frmBaseChild
    {
        /// <summary>
        /// Working copy bound to UG1. It is replaced on every reload, so its row states describe
        /// only the changes since the last load.
        /// </summary>
        private DataTable tableTemplate = new DataTable();
        private SysAuthorization mySysAuthorization = new SysAuthorization();

        public FrmProjectBudgetTemplate()
        {
            InitializeComponent();
        }

        private void FrmProjectBudgetTemplate_Load(object sender, EventArgs e)
        {
            this.UGDataBind();
            this.mySysAuthorization.AuthorizationControl("FrmProjectBudgetTemplate", new IButtonControl[] { this.btnAdd, this.btnDelete, this.btnSave });
        }

        private void UGDataBind()
        {
            DataSet ds = new DataSet();
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, "SELECT * FROM Ust_BudgetTemplate ORDER BY OrderID", ds, null);
            // The table is replaced rather than refilled, so UG1 has to be given the new data
            // source and rebound each time.
            this.tableTemplate = ds.Tables[0].Copy();
            this.UG1.DataSource = this.tableTemplate;
            this.UG1.DataBind();
        }

        #region 新增，删除，保存，取消
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new line gets the highest ID plus one, which is also its order.
            int maxID = 0;
            // With IDs 1, 2 and 5 present, the new row gets ID 6 and OrderID 6. On an empty table,
            // both are 1.
            if (this.tableTemplate.Rows.Count > 0 && this.tableTemplate.Compute("Max(ID)", null) != DBNull.Value)
                maxID = int.Parse(this.tableTemplate.Compute("Max(ID)", null).ToString());
            DataRow row = this.tableTemplate.NewRow();
            row["ID"] = maxID + 1;
            row["OrderID"] = maxID + 1;
            this.tableTemplate.Rows.Add(row);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in this.UG1.Selected.Rows)
            {
                // Each selected grid row is matched to its DataRow by ID. Searching only current
                // rows skips rows already deleted. Deleting a row that was added and never saved
                // removes it outright, so it produces no SQL on save.
                DataRow[] rowArray = this.tableTemplate.Select("ID=" + row.Cells["ID"].Value.ToString(), null, DataViewRowState.CurrentRows);
                if (rowArray.Length > 0)
                    rowArray[0].Delete();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // GetChanges returns null when no row has been added, modified or deleted.
            if (this.tableTemplate.GetChanges() == null)
            {
                MessageBox.Show("对不起，数据没有发生更改！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Deletes go first, so a new line may reuse the ID of a deleted one.
            foreach (DataRowView drv in new DataView(this.tableTemplate, null, null, DataViewRowState.Deleted))
            {
                // A view filtered to deleted rows reads their original values, so the ID used here
                // is the one that was loaded.
                SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                    "DELETE FROM Ust_BudgetTemplate WHERE ID=@ID", new SqlParameter("@ID", drv["ID"]));
            }
            // ID is not in the SET list, so it only selects which stored row to change.
            foreach (DataRowView drv in new DataView(this.tableTemplate, null, null, DataViewRowState.ModifiedCurrent))
            {
                SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                    "UPDATE Ust_BudgetTemplate SET OrderID=@OrderID, Subject=@Subject, UnitPrice=@UnitPrice, Number=@Number, PayMoney=@PayMoney, Note=@Note WHERE ID=@ID", Parameters(drv.Row));
            }
            // A row that was added and then edited still counts as Added, so it is inserted once
            // with its latest values.
            foreach (DataRowView drv in new DataView(this.tableTemplate, null, null, DataViewRowState.Added))
            {
                SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                    "INSERT INTO Ust_BudgetTemplate(ID, OrderID, Subject, UnitPrice, Number, PayMoney, Note) VALUES(@ID, @OrderID, @Subject, @UnitPrice, @Number, @PayMoney, @Note)", Parameters(drv.Row));
            }
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloading replaces the table, which discards the row states so the same changes are
            // not sent again.
            this.UGDataBind();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // With no changes the form closes at once. Otherwise it closes only on a Yes answer.
            if (this.tableTemplate.GetChanges() != null
                && MessageBox.Show("数据已经被修改，请问是否放弃保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            this.Close();
        }
        #endregion

        /// <summary>
        /// 预算条目的参数
        /// </summary>
        private static SqlParameter[] Parameters(DataRow row)
        {
            // UPDATE and INSERT share this parameter set, and UPDATE uses @ID only in its WHERE
            // clause. An empty cell holds DBNull, which is passed on as SQL NULL.
            return new SqlParameter[] {
                new SqlParameter("@ID", row["ID"]),
                new SqlParameter("@OrderID", row["OrderID"]),
                new SqlParameter("@Subject", row["Subject"]),
                new SqlParameter("@UnitPrice", row["UnitPrice"]),
                new SqlParameter("@Number", row["Number"]),
                new SqlParameter("@PayMoney", row["PayMoney"]),
                new SqlParameter("@Note", row["Note"])
            };
        }
    }
}
