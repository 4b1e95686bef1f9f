/*
 * Creates or edits one project record and its commission-plan rows. On load it fills the type and
 * city combo boxes, binds UG1 to the projects visible to the current user, and starts in
 * new-project mode. Selecting a row in UG1 calls LoadProject, which fills the fields from a
 * one-row table and binds UG2 to a copy of that project's commission rows. The fields projectID,
 * tableProject and tableCommission hold that state between loading and saving. Saving validates
 * the fields, inserts or updates the project, and then writes each commission row according to its
 * RowState before reloading both grids.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Common;
using BusinessRules;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 项目建立：新建或修改项目单及其提成方案
    /// </summary>
    public partial class frmProjectEdit : frmBaseChild
    {
        private SysAuthorization mySysAuthorization = new SysAuthorization();
        private BuProject myBuProject = new BuProject();
        //当前项目ID，0为新建
        private int projectID = 0;
        //项目单（一行）
        private DataTable tableProject = new DataTable();
        //提成方案
        private DataTable tableCommission = new DataTable();

        public frmProjectEdit()
        {
            InitializeComponent();
        }

        private void frmProjectEdit_Load(object sender, EventArgs e)
        {
            this.ControlDataBind();
            this.UGDataBind();
            // Starts with projectID 0, so the fields come from a blank row and a later save takes
            // the insert path.
            this.LoadProject(0);
            //权限
            this.mySysAuthorization.AuthorizationControl("frmProjectEdit", this.btnAdd, this.btnDelete, this.btnSave);
        }

        #region 数据绑定
        //用户可见的项目
        private void UGDataBind()
        {
            DataSet ds = new DataSet();
            SqlParameter param = new SqlParameter("@UserCode", SystemDataCache.UserCode);
            // The stored procedure receives the current user's code, so UG1 lists only the
            // projects that procedure returns for that user.
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, "p_ListProjectInfoByUser", ds, new string[] { "Ust_ProjectInfo" }, param);
            this.UG1.DataSource = ds.Tables[0].Copy();
            this.UG1.DataBind();
        }

        //项目类型（顶级及其下级）、执行城市
        private void ControlDataBind()
        {
            this.cmbProjectType.Items.Clear();
            foreach (DataRow row in myBuProject.GetProjectType().Rows)
            {
                // Each top-level type is followed by its children, and each child is prefixed with
                // a full-width space so it appears indented; the item value is the type ID.
                this.cmbProjectType.Items.Add(new ComboBoxItem(row["ProjectType"].ToString(), int.Parse(row["ID"].ToString())));
                foreach (DataRow child in myBuProject.GetChildType(int.Parse(row["ID"].ToString())).Rows)
                    this.cmbProjectType.Items.Add(new ComboBoxItem("　" + child["ProjectType"].ToString(), int.Parse(child["ID"].ToString())));
            }

            this.cmbCity.Items.Clear();
            DataSet ds = new DataSet();
            // Cities are added as plain strings in OrderID, then ID, order, so the project stores
            // the city name as text.
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, "SELECT City FROM Sys_City ORDER BY OrderID, ID", ds, new string[] { "Sys_City" });
            foreach (DataRow row in ds.Tables[0].Rows)
                this.cmbCity.Items.Add(row["City"].ToString());
        }

        //载入项目单及提成方案，0为新建
        private void LoadProject(int id)
        {
            this.projectID = id;
            this.tableProject = myBuProject.GetProjectInfo(id);
            // For id 0 or an unknown id there is no row, so a detached NewRow is used and never
            // added to the table; its unset columns read as DBNull, so every text box is cleared.
            DataRow row = this.tableProject.Rows.Count > 0 ? this.tableProject.Rows[0] : this.tableProject.NewRow();

            this.txtProjectNumber.Text = row["ProjectNumber"].ToString();
            this.txtProjectNumberClient.Text = row["ProjectNumber_Client"].ToString();
            this.txtProjectName.Text = row["ProjectName"].ToString();
            this.cmbProjectType.Text = row["ProjectType"].ToString();
            this.txtSampleNumber.Text = row["SampleNumber"].ToString();
            this.txtProjectMoney.Text = row["ProjectMoney"].ToString();
            this.txtClientCompany.Text = row["ClientCompany"].ToString();
            this.txtClientLink.Text = row["ClientLink"].ToString();
            this.cmbCity.Text = row["City"].ToString();
            // The DBNull check stops Convert.ToDateTime from throwing; an empty date shows as
            // today, and btnSave_Click then writes today's date back.
            this.dtpDealTime.Value = row["DealTime"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(row["DealTime"]);
            this.dtpCompleteTime.Value = row["CompleteTime"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(row["CompleteTime"]);
            this.dtpContractTime.Value = row["ContractTime"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(row["ContractTime"]);
            this.txtMainSupervise.Text = row["MainSupervise"].ToString();
            this.txtAidanceSupervise.Text = row["AidanceSupervise"].ToString();
            this.txtNote.Text = row["Note"].ToString();

            DataSet ds = new DataSet();
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, "SELECT * FROM Ust_ProjectCommission WHERE ProjectID=@ProjectID ORDER BY OrderID",
                ds, new string[] { "Ust_ProjectCommission" }, new SqlParameter("@ProjectID", id));
            // btnSave_Click decides what to write from the RowState of these rows, so reloading
            // this table before saving discards pending grid edits.
            this.tableCommission = ds.Tables[0].Copy();
            this.UG2.DataSource = this.tableCommission;
            this.UG2.DataBind();
        }
        #endregion

        #region 表格事件
        private void UG1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //只显示编号、名称、类型
            foreach (UltraGridColumn column in this.UG1.DisplayLayout.Bands[0].Columns)
                column.Hidden = column.Key != "ProjectNumber" && column.Key != "ProjectName" && column.Key != "ProjectType";
        }

        //选中项目即载入
        private void UG1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The selection can become empty, and this guard avoids indexing Rows[0] in that case.
            if (this.UG1.Selected.Rows.Count == 0) return;
            // The ProjectID column must be present in the procedure's result even though
            // UG1_InitializeLayout hides it.
            this.LoadProject(int.Parse(this.UG1.Selected.Rows[0].Cells["ProjectID"].Value.ToString()));
        }

        private void UG2_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // These columns are hidden because UG2_AfterRowInsert fills them in.
            this.UG2.DisplayLayout.Bands[0].Columns["ProjectID"].Hidden = true;
            this.UG2.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
        }

        private void UG2_AfterRowInsert(object sender, RowEventArgs e)
        {
            // For a project that is not yet saved this is 0; btnSave_Click overwrites it with the
            // new ID before inserting the row.
            e.Row.Cells["ProjectID"].Value = projectID;
            int id = 0;
            // Max skips null IDs, and an empty table gives DBNull, so the first row gets 1. For
            // example, with existing IDs 3 and 7, the new row gets ID 8 and OrderID 8.
            if (tableCommission.Rows.Count > 0 && tableCommission.Compute("Max(ID)", null) != DBNull.Value)
                id = int.Parse(tableCommission.Compute("Max(ID)", null).ToString());
            e.Row.Cells["ID"].Value = id + 1;
            e.Row.Cells["OrderID"].Value = id + 1;
        }
        #endregion

        #region 新建，删除行，保存，取消
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.LoadProject(0);
        }

        //删除选中的提成方案行，保存时写入
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting a row that was added but not saved removes it from the table outright;
            // deleting a loaded row only marks it Deleted, so the save sends it to
            // DataDelete_Child.
            foreach (UltraGridRow row in this.UG2.Selected.Rows)
                ((DataRowView)row.ListObject).Row.Delete();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtProjectNumber.Text.Trim() == "" || this.txtProjectName.Text.Trim() == "")
            {
                MessageBox.Show("项目编号和项目名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int sampleNumber = 0;
            decimal projectMoney = 0;
            // A blank number field is allowed and saved as DBNull; non-blank text must parse in
            // the current culture, so "12a" is rejected.
            if ((this.txtSampleNumber.Text != "" && !int.TryParse(this.txtSampleNumber.Text, out sampleNumber))
                || (this.txtProjectMoney.Text != "" && !decimal.TryParse(this.txtProjectMoney.Text, out projectMoney)))
            {
                MessageBox.Show("样本量和项目金额必须是数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This check runs before any write, so a duplicate number aborts with nothing saved.
            if (myBuProject.IsExistProjectNumber(this.txtProjectNumber.Text.Trim(), projectID == 0 ? 0 : 1, projectID))
            {
                MessageBox.Show("该项目编号已经存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A new project fills a fresh detached row; an existing one edits the loaded row in
            // place.
            DataRow row = projectID == 0 ? this.tableProject.NewRow() : this.tableProject.Rows[0];
            row["ProjectNumber"] = this.txtProjectNumber.Text.Trim();
            row["ProjectNumber_Client"] = this.txtProjectNumberClient.Text;
            row["ProjectName"] = this.txtProjectName.Text.Trim();
            // Trim also strips the full-width indent of a child type, so the bare type name is
            // stored.
            row["ProjectType"] = this.cmbProjectType.Text.Trim();
            row["SampleNumber"] = this.txtSampleNumber.Text == "" ? (object)DBNull.Value : sampleNumber;
            row["ProjectMoney"] = this.txtProjectMoney.Text == "" ? (object)DBNull.Value : projectMoney;
            row["ClientCompany"] = this.txtClientCompany.Text;
            row["ClientLink"] = this.txtClientLink.Text;
            row["City"] = this.cmbCity.Text;
            // Only the date part is kept; the time of day is dropped.
            row["DealTime"] = this.dtpDealTime.Value.Date;
            row["CompleteTime"] = this.dtpCompleteTime.Value.Date;
            row["ContractTime"] = this.dtpContractTime.Value.Date;
            row["MainSupervise"] = this.txtMainSupervise.Text;
            row["AidanceSupervise"] = this.txtAidanceSupervise.Text;
            row["Note"] = this.txtNote.Text;
            // AddProject returns the new ID, which then becomes projectID for the commission rows
            // and the reload below.
            if (projectID == 0)
                projectID = myBuProject.AddProject(row);
            else
                myBuProject.UpdateProject(row);

            //提成方案
            foreach (DataRow child in this.tableCommission.Rows)
            {
                // Unchanged rows are skipped; only added, modified and deleted rows cause a write.
                switch (child.RowState)
                {
                    case DataRowState.Added:
                        child["ProjectID"] = projectID;
                        myBuProject.DataAdd_Child(child);
                        break;
                    case DataRowState.Modified:
                        myBuProject.DataUpdate_Child(child);
                        break;
                    case DataRowState.Deleted:
                        // A deleted row throws when its current version is read, so the ID comes
                        // from the Original version.
                        myBuProject.DataDelete_Child(int.Parse(child["ID", DataRowVersion.Original].ToString()), projectID);
                        break;
                }
            }

            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Rebinding UG1 shows a newly added project, and reloading re-reads the commission
            // rows with fresh row states, so a second save does not insert them again.
            this.UGDataBind();
            this.LoadProject(projectID);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
