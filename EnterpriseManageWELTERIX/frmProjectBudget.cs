/*
 * Loads one project's budget lines into a table that the grid UG1 shows, lets the user add and
 * delete lines there, and writes the changes back on save. If the project has no stored lines, the
 * table is filled from the template rows, which become added rows and are inserted on the first
 * save. Save sends deletes, then updates, then inserts, and then reloads from the database.
 * ProjectID, ProjectNumber and ProjectName must be set before the form loads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// frmProjectBudget 项目预算：一个项目的预算条目，从项目目录的“项目预算”图标打开。
    /// </summary>
    public partial class frmProjectBudget : Form
    {
        /// <summary>
        /// Holds every edit; save reads each row's state here to pick DELETE, UPDATE or INSERT.
        /// </summary>
        private DataTable tableBudget = new DataTable();

        public frmProjectBudget()
        {
            InitializeComponent();
        }

        #region Public Property
        /// <summary>
        /// 项目ID
        /// </summary>
        public int ProjectID { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectNumber { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }
        #endregion

        private void frmProjectBudget_Load(object sender, EventArgs e)
        {
            this.lblProjectNumber.Text = "项目编号：" + ProjectNumber;
            this.lblProjectName.Text = "项目名称：" + ProjectName;
            this.UGDataBind();
        }

        /// <summary>
        /// 绑定项目的预算条目；还没有预算的项目从预算模板的条目开始（保存后才写入）
        /// </summary>
        private void UGDataBind()
        {
            DataSet ds = new DataSet();
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, "SELECT * FROM Ust_ProjectBudget WHERE ProjectID=@ProjectID ORDER BY OrderID", ds, null,
                new SqlParameter("@ProjectID", ProjectID));
            // Each bind builds a new table, so after a reload the old row states are gone.
            this.tableBudget = ds.Tables[0].Copy();

            // No stored lines means the project has no budget yet, so the template supplies
            // starting lines.
            if (this.tableBudget.Rows.Count == 0)
            {
                ds = new DataSet();
                SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, "SELECT * FROM Ust_BudgetTemplate ORDER BY OrderID", ds, null);
                foreach (DataRow templateRow in ds.Tables[0].Rows)
                {
                    DataRow row = this.tableBudget.NewRow();
                    // Copies the template row column by column by name; a template column that the
                    // budget table lacks makes the indexer throw.
                    foreach (DataColumn column in ds.Tables[0].Columns)
                        row[column.ColumnName] = templateRow[column];
                    // Overwrites ProjectID so the copied line belongs to this project.
                    row["ProjectID"] = ProjectID;
                    // Rows.Add marks the row as Added, so GetChanges is not null and cancel asks
                    // for confirmation even if the user changed nothing.
                    this.tableBudget.Rows.Add(row);
                }
            }

            this.UG1.DataSource = this.tableBudget;
            this.UG1.DataBind();
        }

        #region 新增，删除，保存，取消
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new line gets the highest ID plus one, which is also its order.
            int maxID = 0;
            // Max(ID) is DBNull when every ID is null; with IDs 3, 5 and 9 the new line gets ID
            // and OrderID 10, and an empty table gives 1.
            if (this.tableBudget.Rows.Count > 0 && this.tableBudget.Compute("Max(ID)", null) != DBNull.Value)
                maxID = int.Parse(this.tableBudget.Compute("Max(ID)", null).ToString());
            DataRow row = this.tableBudget.NewRow();
            row["ProjectID"] = ProjectID;
            row["ID"] = maxID + 1;
            row["OrderID"] = maxID + 1;
            this.tableBudget.Rows.Add(row);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in this.UG1.Selected.Rows)
            {
                // Filtering on CurrentRows skips rows that are already deleted, so selecting a row
                // twice deletes it once; only the first match is deleted.
                DataRow[] rowArray = this.tableBudget.Select("ID=" + row.Cells["ID"].Value.ToString(), null, DataViewRowState.CurrentRows);
                if (rowArray.Length > 0)
                    rowArray[0].Delete();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stops with a warning when no row is added, changed or deleted.
            if (this.tableBudget.GetChanges() == null)
            {
                MessageBox.Show("对不起，数据没有发生更改！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Deletes go first, so a new line may reuse the ID of a deleted one.
            foreach (DataRowView drv in new DataView(this.tableBudget, null, null, DataViewRowState.Deleted))
            {
                // A deleted row keeps only its original values, and the Deleted view reads the ID
                // from those.
                SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                    "DELETE FROM Ust_ProjectBudget WHERE ProjectID=@ProjectID AND ID=@ID",
                    new SqlParameter("@ProjectID", ProjectID), new SqlParameter("@ID", drv["ID"]));
            }
            // ModifiedCurrent holds only rows that were loaded and then edited, and each one is
            // matched by ProjectID and ID.
            foreach (DataRowView drv in new DataView(this.tableBudget, null, null, DataViewRowState.ModifiedCurrent))
            {
                SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                    "UPDATE Ust_ProjectBudget SET OrderID=@OrderID, Subject=@Subject, UnitPrice=@UnitPrice, Number=@Number, PayMoney=@PayMoney, Note=@Note WHERE ProjectID=@ProjectID AND ID=@ID", Parameters(drv.Row));
            }
            // Added rows include both template lines and lines from btnAdd.
            foreach (DataRowView drv in new DataView(this.tableBudget, null, null, DataViewRowState.Added))
            {
                SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text,
                    "INSERT INTO Ust_ProjectBudget(ProjectID, ID, OrderID, Subject, UnitPrice, Number, PayMoney, Note) VALUES(@ProjectID, @ID, @OrderID, @Subject, @UnitPrice, @Number, @PayMoney, @Note)", Parameters(drv.Row));
            }
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Rebinding rebuilds the table from the database, so the next save sends only the
            // edits made after this one.
            this.UGDataBind();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form closes at once when nothing has changed; otherwise it closes only when the
            // user answers Yes.
            if (this.tableBudget.GetChanges() != null
                && MessageBox.Show("数据已经被修改，请问是否放弃保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            this.Close();
        }
        #endregion

        /// <summary>
        /// 预算条目的参数
        /// </summary>
        private SqlParameter[] Parameters(DataRow row)
        {
            // UPDATE and INSERT both use this array; ProjectID comes from the property, not from
            // the row.
            return new SqlParameter[] {
                new SqlParameter("@ProjectID", ProjectID),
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
