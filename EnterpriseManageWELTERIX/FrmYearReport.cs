/*
 * Shows the rows of one year-end report from Ust_YearReportTable in an editable grid. The caller
 * sets YearRepID and RepTitle and then calls InitialData. BindUG loads the report's rows, ordered
 * by OrderID, into tableYearReportTable, which backs the grid, and adds Sale and Tax sum footers.
 * Save writes back only rows whose PrepaidExpenses changed. Statistic runs p_StaYearReport and
 * reloads the grid. Back asks before discarding pending edits and then opens FrmYearReportMain.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BusinessRules;
using Model;
using DataAccess;

namespace EnterpriseManageWELTERIX
{
    public class FrmYearReport : frmBaseChild
    {
        /// <summary>
        /// Empty means no report was chosen, and InitialData then loads nothing.
        /// </summary>
        private Guid yearRepID = Guid.Empty;
        private string repTitle;
        /// <summary>
        /// Shared by binding, saving and the back check. BindUG may replace this instance, so code
        /// must read the field instead of keeping its own reference.
        /// </summary>
        private DataTable tableYearReportTable = new DataTable();

        private System.Windows.Forms.Panel pnlTopTool;
        private System.Windows.Forms.TableLayoutPanel tpnlTable4;
        private System.Windows.Forms.Panel pnlTable4Title;
        private System.Windows.Forms.Label lblRepTitle;
        private System.Windows.Forms.Panel pnlTable4Content;
        private Infragistics.Win.UltraWinGrid.UltraGrid UG1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnStatistic;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private System.ComponentModel.IContainer components = null;

        public FrmYearReport()
        {
            InitializeComponent();
        }

        public Guid YearRepID
        {
            set { yearRepID = value; }
            get { return yearRepID; }
        }

        public string RepTitle
        {
            set { repTitle = value; }
            get { return repTitle; }
        }

        private void FrmYearReport_Load(object sender, EventArgs e)
        {
        }

        public void InitialData()
        {
            // YearRepID must be set before this call, or the grid stays unbound and the title
            // stays at its designer text.
            if(yearRepID.Equals(Guid.Empty))
                return;

            lblRepTitle.Text = repTitle;
            BindUG();
        }

        private void BindUG()
        {
            // Clearing first discards any unsaved grid edits. If the query returns no table, this
            // emptied table stays bound.
            tableYearReportTable.Clear();
            DataSet ds = new DataSet();
            SqlParameter paraYearRepID = new SqlParameter("@YearRepID", yearRepID);
            string sql = "SELECT * from Ust_YearReportTable WHERE YearRepID=@YearRepID ORDER BY OrderID";
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, sql,
                ds, new string[] { "Ust_YearReportTable" }, paraYearRepID);
            // Copy detaches the rows from the local DataSet, and the new table becomes the grid's
            // source.
            if(ds.Tables.Count>0)
                tableYearReportTable = ds.Tables[0].Copy();       
            UG1.DataSource = tableYearReportTable;
            UG1.DataBind();

            // Clearing prevents repeated BindUG calls, such as the one after Statistic, from
            // stacking duplicate Sale and Tax footers.
            UG1.DisplayLayout.Bands[0].Summaries.Clear();
            UG1.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                UG1.DisplayLayout.Bands[0].Columns["Sale"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
            UG1.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                UG1.DisplayLayout.Bands[0].Columns["Tax"],
                Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn);
        }        

        private void UG1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Exists keeps a result without ID or YearRepID from failing here.
            if(UG1.DisplayLayout.Bands[0].Columns.Exists("ID"))
                UG1.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            if(UG1.DisplayLayout.Bands[0].Columns.Exists("YearRepID"))
                UG1.DisplayLayout.Bands[0].Columns["YearRepID"].Hidden = true;
        }

        private void UG1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only rows in the Modified state are listed, so added or deleted rows are never
            // written.
            DataView tableView = new DataView(tableYearReportTable, null, null, DataViewRowState.ModifiedCurrent); 
            // A value edited and then restored is skipped, because Default equals Original again.
            // For example, 100 changed to 120 and back to 100 sends no update.
            foreach (DataRowView drv in tableView)
                if (!object.Equals(drv.Row["PrepaidExpenses", DataRowVersion.Default], drv.Row["PrepaidExpenses", DataRowVersion.Original]))
                    DataUpdate(drv.Row);
            // Marks every edit as saved, so Back no longer prompts. If DataUpdate throws, this
            // line is not reached and the edits stay pending.
            tableYearReportTable.AcceptChanges();
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnStatistic_Click(object sender, EventArgs e)
        {
            // The server-side calculation runs before BindUG reloads its results.
            DataStat();
            MessageBox.Show("计算成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            BindUG();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // This list sets which columns are exported and in what order, so the hidden ID
            // columns stay out of the export.
            ExcelExport excelExport = new ExcelExport(UG1, repTitle, 
                new string[] {"OrderID", "Months", "Sale", "Tax", "Payroll", "Operation", "Fare", 
                    "WageBenefit", "Insurance", "DailyConsume", "Other", "ProfitTotal", "ProfitPercent", "Note"});
            excelExport.ExportMethod();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // GetChanges returns null when no row has been added, modified or deleted since the
            // last load or AcceptChanges.
            if(tableYearReportTable.GetChanges() != null)
            {
                // Answering No keeps the form open with the edits intact.
                if(MessageBox.Show("数据已经被修改，请问是否放弃保存？", "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    tableYearReportTable.RejectChanges();
                    MdiFunction.OpenChildForm((frmMDI)MdiParent, typeof(FrmYearReportMain), false);
                    Close();
                }
            }
            else
            {
                MdiFunction.OpenChildForm((frmMDI)MdiParent, typeof(FrmYearReportMain), false);
                Close();
            }
        }

        /// <summary>
        /// 更新查询数据函数
        /// </summary>
        /// <param name="row">DataTable的DataRow</param>
        private void DataUpdate(DataRow row)
        {
            // Each call updates the single row matching ID in its own command, so earlier rows
            // stay saved if a later one fails.
            string sql = "UPDATE Ust_YearReportTable SET PrepaidExpenses=@PrepaidExpenses WHERE ID=@ID";
            SqlParameter[] para = {new SqlParameter("@ID", row["ID"]),
                                   new SqlParameter("@PrepaidExpenses", row["PrepaidExpenses"])};
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, sql, para);
        }

        /// <summary>
        /// 计算函数
        /// </summary>
        private void DataStat()
        {
            SqlParameter paraYearRepID = new SqlParameter("@YearRepID", yearRepID);
            // Passes the procedure name and the report ID. The recalculated rows are visible only
            // after a reload.
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString,
                "p_StaYearReport", paraYearRepID);
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderID", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Months", 1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sale", 2);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tax", 3);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Payroll", 4);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Operation", 5);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fare", 6);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WageBenefit", 7);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Insurance", 8);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DailyConsume", 9);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Other", 10);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProfitTotal", 11);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProfitPercent", 12);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note", 13);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.pnlTopTool = new System.Windows.Forms.Panel();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnStatistic = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.tpnlTable4 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTable4Title = new System.Windows.Forms.Panel();
            this.lblRepTitle = new System.Windows.Forms.Label();
            this.pnlTable4Content = new System.Windows.Forms.Panel();
            this.UG1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlTopTool.SuspendLayout();
            this.tpnlTable4.SuspendLayout();
            this.pnlTable4Title.SuspendLayout();
            this.pnlTable4Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UG1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTopTool
            // 
            this.pnlTopTool.Controls.Add(this.btnBack);
            this.pnlTopTool.Controls.Add(this.btnExport);
            this.pnlTopTool.Controls.Add(this.btnStatistic);
            this.pnlTopTool.Controls.Add(this.btnSave);
            this.pnlTopTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopTool.Location = new System.Drawing.Point(0, 0);
            this.pnlTopTool.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.pnlTopTool.Name = "pnlTopTool";
            this.pnlTopTool.Size = new System.Drawing.Size(892, 36);
            this.pnlTopTool.TabIndex = 3;
            // 
            // btnBack
            // 
            this.btnBack.Image = global::EnterpriseManageWELTERIX.Properties.Resources.right;
            this.btnBack.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBack.Location = new System.Drawing.Point(812, 8);
            this.btnBack.LookAndFeel.SkinName = "Black";
            this.btnBack.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(70, 23);
            this.btnBack.TabIndex = 40;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnExport
            // 
            this.btnExport.Image = global::EnterpriseManageWELTERIX.Properties.Resources.export;
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExport.Location = new System.Drawing.Point(736, 8);
            this.btnExport.LookAndFeel.SkinName = "Black";
            this.btnExport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 23);
            this.btnExport.TabIndex = 39;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnStatistic
            // 
            this.btnStatistic.Image = global::EnterpriseManageWELTERIX.Properties.Resources.statistic;
            this.btnStatistic.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStatistic.Location = new System.Drawing.Point(660, 8);
            this.btnStatistic.LookAndFeel.SkinName = "Black";
            this.btnStatistic.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnStatistic.Name = "btnStatistic";
            this.btnStatistic.Size = new System.Drawing.Size(70, 23);
            this.btnStatistic.TabIndex = 38;
            this.btnStatistic.Text = "结算";
            this.btnStatistic.Click += new System.EventHandler(this.btnStatistic_Click);
            this.btnStatistic.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::EnterpriseManageWELTERIX.Properties.Resources.save;
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(584, 8);
            this.btnSave.LookAndFeel.SkinName = "Black";
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 37;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Visible = false;
            // 
            // tpnlTable4
            // 
            this.tpnlTable4.ColumnCount = 1;
            this.tpnlTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpnlTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpnlTable4.Controls.Add(this.pnlTable4Title, 0, 0);
            this.tpnlTable4.Controls.Add(this.pnlTable4Content, 0, 1);
            this.tpnlTable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpnlTable4.Location = new System.Drawing.Point(0, 36);
            this.tpnlTable4.Name = "tpnlTable4";
            this.tpnlTable4.RowCount = 2;
            this.tpnlTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tpnlTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpnlTable4.Size = new System.Drawing.Size(892, 630);
            this.tpnlTable4.TabIndex = 10;
            // 
            // pnlTable4Title
            // 
            this.pnlTable4Title.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTable4Title.Controls.Add(this.lblRepTitle);
            this.pnlTable4Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTable4Title.Location = new System.Drawing.Point(0, 0);
            this.pnlTable4Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTable4Title.Name = "pnlTable4Title";
            this.pnlTable4Title.Size = new System.Drawing.Size(892, 30);
            this.pnlTable4Title.TabIndex = 6;
            // 
            // lblRepTitle
            // 
            this.lblRepTitle.AutoSize = true;
            this.lblRepTitle.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRepTitle.Location = new System.Drawing.Point(355, 9);
            this.lblRepTitle.Name = "lblRepTitle";
            this.lblRepTitle.Size = new System.Drawing.Size(112, 14);
            this.lblRepTitle.TabIndex = 57;
            this.lblRepTitle.Text = "财务年终汇总表";
            // 
            // pnlTable4Content
            // 
            this.pnlTable4Content.Controls.Add(this.UG1);
            this.pnlTable4Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTable4Content.Location = new System.Drawing.Point(0, 30);
            this.pnlTable4Content.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTable4Content.Name = "pnlTable4Content";
            this.pnlTable4Content.Size = new System.Drawing.Size(892, 600);
            this.pnlTable4Content.TabIndex = 7;
            // 
            // UG1
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UG1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.DataType = typeof(int);
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "序号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 50;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn2.Header.Appearance = appearance3;
            ultraGridColumn2.Header.Caption = "月份";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 80;
            ultraGridColumn3.DataType = typeof(decimal);
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn3.Header.Appearance = appearance4;
            ultraGridColumn3.Header.Caption = "销售额";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 100;
            ultraGridColumn4.DataType = typeof(decimal);
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn4.Header.Appearance = appearance5;
            ultraGridColumn4.Header.Caption = "税金";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 100;
            ultraGridColumn5.DataType = typeof(decimal);
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn5.Header.Appearance = appearance6;
            ultraGridColumn5.Header.Caption = "劳务费";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 80;
            ultraGridColumn6.DataType = typeof(decimal);
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn6.Header.Appearance = appearance7;
            ultraGridColumn6.Header.Caption = "运作费";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 80;
            ultraGridColumn7.DataType = typeof(decimal);
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn7.Header.Appearance = appearance8;
            ultraGridColumn7.Header.Caption = "差旅费";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 80;
            ultraGridColumn8.DataType = typeof(decimal);
            appearance9.TextHAlignAsString = "Center";
            ultraGridColumn8.Header.Appearance = appearance9;
            ultraGridColumn8.Header.Caption = "工资福利";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 80;
            ultraGridColumn9.DataType = typeof(decimal);
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn9.Header.Appearance = appearance10;
            ultraGridColumn9.Header.Caption = "保险";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 80;
            ultraGridColumn10.DataType = typeof(decimal);
            appearance11.TextHAlignAsString = "Center";
            ultraGridColumn10.Header.Appearance = appearance11;
            ultraGridColumn10.Header.Caption = "日常开支";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 80;
            ultraGridColumn11.DataType = typeof(decimal);
            appearance12.TextHAlignAsString = "Center";
            ultraGridColumn11.Header.Appearance = appearance12;
            ultraGridColumn11.Header.Caption = "其它";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.DataType = typeof(decimal);
            appearance13.TextHAlignAsString = "Center";
            ultraGridColumn12.Header.Appearance = appearance13;
            ultraGridColumn12.Header.Caption = "利润总额";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Width = 90;
            appearance14.TextHAlignAsString = "Center";
            ultraGridColumn13.Header.Appearance = appearance14;
            ultraGridColumn13.Header.Caption = "利润比例";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 90;
            appearance15.TextHAlignAsString = "Center";
            ultraGridColumn14.Header.Appearance = appearance15;
            ultraGridColumn14.Header.Caption = "备注";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Width = 120;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand1.SummaryFooterCaption = "合计：";
            this.UG1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UG1.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.UG1.DisplayLayout.InterBandSpacing = 10;
            appearance16.BackColor = System.Drawing.Color.LightYellow;
            appearance16.ForeColor = System.Drawing.Color.Blue;
            this.UG1.DisplayLayout.Override.AddRowAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.UG1.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UG1.DisplayLayout.Override.CellAppearance = appearance18;
            this.UG1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.UG1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.Black;
            appearance19.TextHAlignAsString = "Left";
            appearance19.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.UG1.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.UG1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.UG1.DisplayLayout.Override.RowAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UG1.DisplayLayout.Override.RowSelectorAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.UG1.DisplayLayout.Override.SelectedRowAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UG1.DisplayLayout.Override.SpecialRowSeparatorAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UG1.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.UG1.DisplayLayout.Override.TemplateAddRowPrompt = "点击此处新增一行记录...";
            this.UG1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.UG1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.UG1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UG1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UG1.DisplayLayout.UseFixedHeaders = true;
            this.UG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UG1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UG1.Location = new System.Drawing.Point(0, 0);
            this.UG1.Name = "UG1";
            this.UG1.Size = new System.Drawing.Size(892, 600);
            this.UG1.TabIndex = 20;
            this.UG1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UG1_InitializeLayout);
            this.UG1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UG1_DoubleClickCell);
            // 
            // FrmYearReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 666);
            this.Controls.Add(this.tpnlTable4);
            this.Controls.Add(this.pnlTopTool);
            this.Name = "FrmYearReport";
            this.Text = "财务年终汇总表,试用版部分功能不用";
            this.Load += new System.EventHandler(this.FrmYearReport_Load);
            this.pnlTopTool.ResumeLayout(false);
            this.tpnlTable4.ResumeLayout(false);
            this.pnlTable4Title.ResumeLayout(false);
            this.pnlTable4Title.PerformLayout();
            this.pnlTable4Content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UG1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
