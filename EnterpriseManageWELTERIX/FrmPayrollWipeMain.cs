/*
 * Lists the projects the current user may see in a grid, narrows them with a filtered query, and
 * marks their payroll (labour cost) as audited or reverts that mark. On load, UGDataBind fills
 * dtProjectInfo, and AddImageColumn then tags each row with a budget bitmap by asking IsHadBudget,
 * which loads its lookup table once. After that, the project type combo is filled and permissions
 * are applied to the two audit buttons. Double-clicking a row hands the project to FrmPayrollWipe
 * and closes this list, while double-clicking the budget cell opens frmProjectBudget as a dialog.
 * The audit and query actions write to or read from the database and then rebuild dtProjectInfo,
 * which is the one table the grid shows.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

#endregion


namespace EnterpriseManageWELTERIX
{
    public class FrmPayrollWipeMain : EnterpriseManageWELTERIX.frmBaseChild
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid UG1;
        private System.Windows.Forms.TextBox txtSupervise;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtProjectNumberClient;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbProjectType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.TextBox txtClientCompany;
        private System.Windows.Forms.TextBox txtProjectNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtProjectName;
        private DevExpress.XtraEditors.SimpleButton btnReverseAudit;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private DevExpress.XtraEditors.SimpleButton btnQuery;

        /// <summary>
        /// The grid's data source. UGDataBind and btnQuery_Click replace it with a fresh copy each
        /// time, so any reference to an earlier table stops matching the grid.
        /// </summary>
        private DataTable dtProjectInfo = new DataTable();                      // 项目信息
        /// <summary>
        /// Receives this form's name and both audit buttons in the Load handler, so it decides
        /// their state per form.
        /// </summary>
        private Common.SysAuthorization mySysAuthorization = new Common.SysAuthorization(); // 权限处理类
        /// <summary>
        /// Set of projects that have a budget. IsHadBudget loads it only while it is null, and
        /// nothing here sets it back to null, so later rebinds reuse the first snapshot.
        /// </summary>
        private DataTable dtProjectHasBudget = null;                            // 已经做了预算项目信息
        private string strQueryCondition = "";                                  // 查询条件
        private string strQueryProjectType = "";                                // 项目类型查询

        private System.ComponentModel.IContainer components = null;

        #region 窗体设计器生成的代码
        /// <summary>
        /// The container is disposed only when called from Dispose() rather than a finalizer, and
        /// the base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout. Each grid column key must match a column name returned by the stored
        /// procedures, and VisiblePosition sets the display order apart from the index order.
        /// BudgetImage is typed as Bitmap to match what AddImageColumn stores, and both date
        /// pickers start at a default that btnQuery_Click treats as "no date filter".
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowID", 0);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectNumber", 1);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectName", 2);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectTotalMoney", 3);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientCompany", 4);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientLink", 5);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("City", 6);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DealTime", 7);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MainSupervise", 8);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Payroll_Sum", 9);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Payroll_IsAudit", 10);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectNumber_Client", 11);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AidanceSupervise", 12);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Payroll_Auditor", 13);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BudgetImage", 14);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompleteTime", 15);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnReverseAudit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtSupervise = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtProjectNumberClient = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbProjectType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.txtClientCompany = new System.Windows.Forms.TextBox();
            this.txtProjectNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UG1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UG1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(892, 667);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnReverseAudit);
            this.groupBox1.Controls.Add(this.btnAudit);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.txtSupervise);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtProjectNumberClient);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmbProjectType);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dtpEndDate);
            this.groupBox1.Controls.Add(this.txtClientCompany);
            this.groupBox1.Controls.Add(this.txtProjectNumber);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dtpStartDate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtProjectName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(886, 106);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入查询条件";
            // 
            // btnReverseAudit
            // 
            this.btnReverseAudit.Image = global::EnterpriseManageWELTERIX.Properties.Resources.refresh;
            this.btnReverseAudit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnReverseAudit.Location = new System.Drawing.Point(795, 80);
            this.btnReverseAudit.LookAndFeel.SkinName = "Black";
            this.btnReverseAudit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnReverseAudit.Name = "btnReverseAudit";
            this.btnReverseAudit.TabIndex = 82;
            this.btnReverseAudit.Text = "反审核";
            this.btnReverseAudit.Click += new System.EventHandler(this.btnReverseAudit_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Image = global::EnterpriseManageWELTERIX.Properties.Resources.audit;
            this.btnAudit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAudit.Location = new System.Drawing.Point(712, 80);
            this.btnAudit.LookAndFeel.SkinName = "Black";
            this.btnAudit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.TabIndex = 81;
            this.btnAudit.Text = "审核";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Image = global::EnterpriseManageWELTERIX.Properties.Resources.search;
            this.btnQuery.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnQuery.Location = new System.Drawing.Point(629, 80);
            this.btnQuery.LookAndFeel.SkinName = "Black";
            this.btnQuery.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.TabIndex = 80;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtSupervise
            // 
            this.txtSupervise.Location = new System.Drawing.Point(336, 50);
            this.txtSupervise.Name = "txtSupervise";
            this.txtSupervise.Size = new System.Drawing.Size(120, 21);
            this.txtSupervise.TabIndex = 79;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(295, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 78;
            this.label8.Text = "督导：";
            // 
            // txtProjectNumberClient
            // 
            this.txtProjectNumberClient.Location = new System.Drawing.Point(336, 16);
            this.txtProjectNumberClient.Name = "txtProjectNumberClient";
            this.txtProjectNumberClient.Size = new System.Drawing.Size(120, 21);
            this.txtProjectNumberClient.TabIndex = 77;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(236, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 76;
            this.label7.Text = "项目编号(客户)：";
            // 
            // cmbProjectType
            // 
            this.cmbProjectType.FormattingEnabled = true;
            this.cmbProjectType.Location = new System.Drawing.Point(751, 16);
            this.cmbProjectType.Name = "cmbProjectType";
            this.cmbProjectType.Size = new System.Drawing.Size(120, 20);
            this.cmbProjectType.TabIndex = 75;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(687, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 74;
            this.label6.Text = "项目类型：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(686, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 73;
            this.label5.Text = "结束时间：";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(751, 50);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(85, 21);
            this.dtpEndDate.TabIndex = 72;
            this.dtpEndDate.Value = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            // 
            // txtClientCompany
            // 
            this.txtClientCompany.Location = new System.Drawing.Point(105, 50);
            this.txtClientCompany.Name = "txtClientCompany";
            this.txtClientCompany.Size = new System.Drawing.Size(120, 21);
            this.txtClientCompany.TabIndex = 71;
            // 
            // txtProjectNumber
            // 
            this.txtProjectNumber.Location = new System.Drawing.Point(106, 16);
            this.txtProjectNumber.Name = "txtProjectNumber";
            this.txtProjectNumber.Size = new System.Drawing.Size(120, 21);
            this.txtProjectNumber.TabIndex = 65;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 64;
            this.label1.Text = "项目编号(内部)：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(471, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 70;
            this.label4.Text = "开始时间：";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(537, 50);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(85, 21);
            this.dtpStartDate.TabIndex = 69;
            this.dtpStartDate.Value = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(471, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 66;
            this.label2.Text = "项目名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(41, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 68;
            this.label3.Text = "客户名称：";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(536, 16);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(140, 21);
            this.txtProjectName.TabIndex = 67;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UG1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 115);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(886, 549);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "目录·劳务费用";
            // 
            // UG1
            // 
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UG1.DisplayLayout.Appearance = appearance30;
            ultraGridColumn1.DataType = typeof(int);
            appearance18.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance18;
            ultraGridColumn1.Header.Caption = "行号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 50;
            appearance20.TextHAlignAsString = "Center";
            ultraGridColumn2.Header.Appearance = appearance20;
            ultraGridColumn2.Header.Caption = "项目编号(内部)";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 110;
            appearance22.TextHAlignAsString = "Center";
            ultraGridColumn3.Header.Appearance = appearance22;
            ultraGridColumn3.Header.Caption = "项目名称";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 160;
            ultraGridColumn4.DataType = typeof(decimal);
            appearance24.TextHAlignAsString = "Center";
            ultraGridColumn4.Header.Appearance = appearance24;
            ultraGridColumn4.Header.Caption = "总金额";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 70;
            appearance26.TextHAlignAsString = "Center";
            ultraGridColumn5.Header.Appearance = appearance26;
            ultraGridColumn5.Header.Caption = "客户名称";
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Width = 160;
            appearance28.TextHAlignAsString = "Center";
            ultraGridColumn6.Header.Appearance = appearance28;
            ultraGridColumn6.Header.Caption = "联系人";
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn6.Width = 120;
            appearance29.TextHAlignAsString = "Center";
            ultraGridColumn7.Header.Appearance = appearance29;
            ultraGridColumn7.Header.Caption = "城市";
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn7.Width = 80;
            ultraGridColumn8.DataType = typeof(System.DateTime);
            appearance31.TextHAlignAsString = "Center";
            ultraGridColumn8.Header.Appearance = appearance31;
            ultraGridColumn8.Header.Caption = "开始时间";
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn8.Width = 120;
            appearance32.TextHAlignAsString = "Center";
            ultraGridColumn9.Header.Appearance = appearance32;
            ultraGridColumn9.Header.Caption = "主控督导";
            ultraGridColumn9.Header.VisiblePosition = 13;
            ultraGridColumn9.Width = 100;
            ultraGridColumn10.DataType = typeof(decimal);
            appearance17.TextHAlignAsString = "Center";
            ultraGridColumn10.Header.Appearance = appearance17;
            ultraGridColumn10.Header.Caption = "劳务费";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 70;
            ultraGridColumn11.DataType = typeof(bool);
            appearance21.TextHAlignAsString = "Center";
            ultraGridColumn11.Header.Appearance = appearance21;
            ultraGridColumn11.Header.Caption = "审核状态";
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Width = 60;
            appearance23.TextHAlignAsString = "Center";
            ultraGridColumn12.Header.Appearance = appearance23;
            ultraGridColumn12.Header.Caption = "项目编号(客户)";
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Width = 110;
            appearance25.TextHAlignAsString = "Center";
            ultraGridColumn13.Header.Appearance = appearance25;
            ultraGridColumn13.Header.Caption = "辅助督导";
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn13.Width = 100;
            appearance27.TextHAlignAsString = "Center";
            ultraGridColumn14.Header.Appearance = appearance27;
            ultraGridColumn14.Header.Caption = "审核人";
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn14.Width = 80;
            appearance19.TextHAlignAsString = "Center";
            ultraGridColumn15.CellAppearance = appearance19;
            ultraGridColumn15.DataType = typeof(System.Drawing.Bitmap);
            appearance33.TextHAlignAsString = "Center";
            ultraGridColumn15.Header.Appearance = appearance33;
            ultraGridColumn15.Header.Caption = "项目预算";
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Width = 70;
            ultraGridColumn16.DataType = typeof(System.DateTime);
            appearance34.TextHAlignAsString = "Center";
            ultraGridColumn16.Header.Appearance = appearance34;
            ultraGridColumn16.Header.Caption = "完成时间";
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn16.Width = 110;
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
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            this.UG1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UG1.DisplayLayout.InterBandSpacing = 10;
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.UG1.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UG1.DisplayLayout.Override.CellAppearance = appearance36;
            this.UG1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.UG1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance37.BackColor = System.Drawing.Color.FloralWhite;
            appearance37.BackColor2 = System.Drawing.Color.NavajoWhite;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.ForeColor = System.Drawing.Color.Black;
            appearance37.TextHAlignAsString = "Left";
            appearance37.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.UG1.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.UG1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance38.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.UG1.DisplayLayout.Override.RowAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.FloralWhite;
            appearance39.BackColor2 = System.Drawing.Color.NavajoWhite;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UG1.DisplayLayout.Override.RowSelectorAppearance = appearance39;
            appearance40.BackColor = System.Drawing.Color.NavajoWhite;
            appearance40.BackColor2 = System.Drawing.Color.FloralWhite;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.ForeColor = System.Drawing.Color.Black;
            this.UG1.DisplayLayout.Override.SelectedRowAppearance = appearance40;
            this.UG1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.UG1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.UG1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UG1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UG1.DisplayLayout.UseFixedHeaders = true;
            this.UG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UG1.Font = new System.Drawing.Font("新宋体", 9F);
            this.UG1.Location = new System.Drawing.Point(3, 17);
            this.UG1.Name = "UG1";
            this.UG1.Size = new System.Drawing.Size(880, 529);
            this.UG1.TabIndex = 17;
            this.UG1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UG1_InitializeLayout);
            this.UG1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UG1_DoubleClickCell);
            this.UG1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UG1_DoubleClickRow);
            // 
            // FrmPayrollWipeMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 667);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmPayrollWipeMain";
            this.Text = "本地劳务费";
            this.Load += new System.EventHandler(this.FrmPayrollWipeMain_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UG1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmPayrollWipeMain()
        {
            // Builds all controls and hooks their events, including the Load handler that fetches
            // the data.
            InitializeComponent();
        }
        #endregion

        #region 窗体事件
        private void FrmPayrollWipeMain_Load(object sender, System.EventArgs e)
        {
            // The grid is bound first, and the budget lookup runs inside it, so the form shows
            // rows before the type combo is filled.
            UGDataBind();
            ControlDataBind();

            // 处理权限
            this.mySysAuthorization.AuthorizationControl(this.Name,
                this.btnAudit, this.btnReverseAudit);
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// 数据表格绑定
        /// </summary>
        public void UGDataBind()
        {
            // Rows come from p_ListProjectInfoByUser for the logged-in user code; the first table
            // is mapped to the name Ust_ProjectInfo.
            DataSet myDataSet = new DataSet();
            SqlParameter myParame = new SqlParameter("@UserCode", Common.SystemDataCache.UserCode);
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, "p_ListProjectInfoByUser",
                                  myDataSet, new string[] {"Ust_ProjectInfo"}, myParame);

            // Copying detaches the table from myDataSet, so it stays usable after the DataSet is
            // disposed on the next line.
            this.dtProjectInfo = myDataSet.Tables[0].Copy();

            myDataSet.Dispose();

            // Must run before DataSource is assigned, so the grid's band sees the BudgetImage
            // column when it binds.
            this.AddImageColumn();
            this.UG1.DataSource = this.dtProjectInfo;
            this.UG1.DataBind();

        }
        #endregion

        #region 给DataTable增加一个预算标志列
        /// <summary>
        /// 给DataTable动态的增加一个Image列
        /// </summary>
        private void AddImageColumn()
        {
            // Adding a column that already exists would throw a DuplicateNameException, so a table
            // that already has BudgetImage is left as it is. Each fresh copy arrives without it.
            if (this.dtProjectInfo.Columns.Contains("BudgetImage")) { return; }

            DataColumn newColumnImg = new DataColumn("BudgetImage", typeof(Bitmap));
            this.dtProjectInfo.Columns.Add(newColumnImg);

            int iProjectID;
            foreach (DataRow iRow in this.dtProjectInfo.Rows)
            {
                // Every row needs a ProjectID. A DBNull value turns into an empty string here, and
                // int.Parse then throws a FormatException.
                iProjectID = int.Parse(iRow["ProjectID"].ToString());
                if (!IsHadBudget(iProjectID))
                {
                    iRow["BudgetImage"] = Properties.Resources.budgetNo;
                }
                else
                {
                    iRow["BudgetImage"] = Properties.Resources.budgetHad;
                }
            }
              
            // Writing the bitmaps marks every row as Modified. Accepting the changes resets them
            // to Unchanged, so GetChanges in the save and cancel handlers only reports edits made
            // by the user.
            this.dtProjectInfo.AcceptChanges();
        }
        #endregion

        #region 判断此项目是否已经做了预算
        /// <summary>
        /// 判断此项目是否已经做了预算
        /// </summary>
        /// <param name="iProjectID"></param>
        /// <returns></returns>
        private bool IsHadBudget(int iProjectID)
        {
            // Lazy load: the first call runs p_ListProjectInfoForBudget once, and every later call
            // filters the cached copy instead of querying again.
            if (this.dtProjectHasBudget == null)
            {
                DataSet myDataSet = new DataSet();
                SqlParameter myParame = new SqlParameter("@UserCode", Common.SystemDataCache.UserCode);
                SQLHelper.FillDataset(DataBaseConnection.ConnectionString, "p_ListProjectInfoForBudget",
                                      myDataSet, null, myParame);
                this.dtProjectHasBudget = myDataSet.Tables[0].Copy();
            }

            // DefaultView is shared, and each call overwrites its filter. For example, iProjectID
            // 42 sets the filter to "ProjectID=42", and one matching row gives a Count of 1, so
            // the method returns true.
            DataView dataView = this.dtProjectHasBudget.DefaultView;
            dataView.RowFilter = "ProjectID=" + iProjectID;

            if (dataView.Count > 0) 
            { 
                return true;
            }
            else
            {
                return false;
            }
            
        }
        #endregion

        #region 绑定项目类型下拉框
        /// <summary>
        /// 绑定项目类型下拉框
        /// </summary>
        private void ControlDataBind()
        {
            // Clearing first keeps repeated calls from adding the same types twice.
            this.cmbProjectType.Items.Clear();
            string strSelect = "SELECT * FROM Sys_ProjectType ORDER BY ID";
            DataSet myDataSet = new DataSet();
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, 
                strSelect, myDataSet, new string[] { "Sys_ProjectType" });

            // With no type rows the combo stays empty, and a query can still run using only the
            // text and date conditions.
            if (myDataSet.Tables[0].Rows.Count == 0) { return; }
            ComboBoxItem Item; 
            foreach (DataRow row in myDataSet.Tables[0].Rows)
            {
                // Each item carries the type name and its ID, but btnQuery_Click reads only the
                // combo's Text, so the name is what reaches the query.
                Item = new ComboBoxItem(row["ProjectType"].ToString(), int.Parse(row["ID"].ToString()));
                this.cmbProjectType.Items.Add(Item);
            }
        }
        #endregion
        
        #region 数据处理
        /// <summary>
        /// 每次Grid初始化时触发的事件，动态进行设置，
        /// 可设置列的隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UG1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Only MA users see the project total amount; for everyone else that column is hidden
            // each time the layout initialises.
            if (Common.SystemDataCache.UserType != Model.EmUserType.UserType.MA)
            {
                this.UG1.DisplayLayout.Bands[0].Columns["ProjectTotalMoney"].Hidden = true;
            }

            // These columns come only from the stored procedure result, not from the designer
            // band. Each Exists check skips a name that the current result set does not contain.
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("ProjectID"))
                this.UG1.DisplayLayout.Bands[0].Columns["ProjectID"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("ReplacePay"))
                this.UG1.DisplayLayout.Bands[0].Columns["ReplacePay"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("IfInvoiced"))
                this.UG1.DisplayLayout.Bands[0].Columns["IfInvoiced"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("InvoiceNumber"))
                this.UG1.DisplayLayout.Bands[0].Columns["InvoiceNumber"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("ContractTime"))
                this.UG1.DisplayLayout.Bands[0].Columns["ContractTime"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("FareWipe_Sum"))
                this.UG1.DisplayLayout.Bands[0].Columns["FareWipe_Sum"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("FareWipe_IsAudit"))
                this.UG1.DisplayLayout.Bands[0].Columns["FareWipe_IsAudit"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("FareWipe_Auditor"))
                this.UG1.DisplayLayout.Bands[0].Columns["FareWipe_Auditor"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("OperationWipe_Sum"))
                this.UG1.DisplayLayout.Bands[0].Columns["OperationWipe_Sum"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("OperationWipe_IsAudit"))
                this.UG1.DisplayLayout.Bands[0].Columns["OperationWipe_IsAudit"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("OperationWipe_Auditor"))
                this.UG1.DisplayLayout.Bands[0].Columns["OperationWipe_Auditor"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("Note"))
                this.UG1.DisplayLayout.Bands[0].Columns["Note"].Hidden = true;
            if (this.UG1.DisplayLayout.Bands[0].Columns.Exists("StatMark"))
                this.UG1.DisplayLayout.Bands[0].Columns["StatMark"].Hidden = true;

            
        }
        #endregion

        #region 双击项目
        /// <summary>
        /// Grid控件中双击数据行
        /// 打开项目的劳务费信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UG1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // A double-click on the budget image cell also raises this row event. Returning here
            // leaves that case to UG1_DoubleClickCell, so the payroll form does not open as well.
            if (e.Row.Cells["BudgetImage"].IsActiveCell) return;
            // Without a ProjectID there is nothing to hand to the payroll form, so the user is
            // warned and nothing opens.
            if (e.Row.Cells["ProjectID"].Value == null)
            {
                MessageBox.Show("当前选择的项目无效！", "查看项目信息出错", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // The last argument names this form as the caller. A false result means the child form
            // was not opened, so no project is passed on.
            bool bIsOpen = MdiFunction.OpenChildForm((frmMDI)MdiParent, typeof(FrmPayrollWipe), false, "FrmPayrollWipeMain");
            if (!bIsOpen) { return; }

            // Relies on the newly opened form being the active MDI child. ProjectID must be set
            // before InitialData, which loads that project's data.
            FrmPayrollWipe frmPayrollWipe = (FrmPayrollWipe)MdiParent.ActiveMdiChild;
            frmPayrollWipe.ProjectID = int.Parse(e.Row.Cells["ProjectID"].Value.ToString());
            frmPayrollWipe.InitialData();
            // This list closes once the payroll form has the project, so the user returns by
            // opening the list again.
            this.Close();
        }
        #endregion
        
        #region 双击进入预算界面
        /// <summary>
        /// 双击项目预算图片进入预算界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UG1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // Every other column is ignored; only the budget image cell opens the budget dialog.
            if (e.Cell.Column.Key != "BudgetImage") { return; }
            if (e.Cell.Row.Cells["ProjectID"].Value == null)
            {
                MessageBox.Show("当前选择的项目无效！", "查看项目信息出错", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // ProjectID, number and name are copied into the dialog before ShowDialog, which
            // blocks until the dialog closes and centres it on this form.
            frmProjectBudget frm = new frmProjectBudget();
            frm.ProjectID = int.Parse(e.Cell.Row.Cells["ProjectID"].Value.ToString());
            frm.ProjectNumber = e.Cell.Row.Cells["ProjectNumber"].Value.ToString();
            frm.ProjectName = e.Cell.Row.Cells["ProjectName"].Value.ToString();        
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);


        }
        #endregion

        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Nothing is written when the table has no pending changes.
            if (this.dtProjectInfo.GetChanges() == null && this.dtProjectInfo.GetChanges() == null
                 && this.dtProjectInfo.GetChanges() == null)
            {
                MessageBox.Show("数据没有做任何修改！", "删除失败", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // This view holds only edited rows in their current version. Each one is written back
            // with a separate UPDATE through DataUpdate.
            DataView dvRow = new DataView(this.dtProjectInfo, null, null, DataViewRowState.ModifiedCurrent);
            DataRowView rv; 
            foreach (object row in dvRow)
            {
                rv = (DataRowView)row;
                this.DataUpdate(rv.Row);
            }

            // Deleted rows expose their original values through this view, so ProjectID can still
            // be read for the DELETE.
            dvRow = new DataView(this.dtProjectInfo, null, null, DataViewRowState.Deleted);
            foreach (object row in dvRow)
            {
                rv = (DataRowView)row;
                this.DataDelete(int.Parse(rv["ProjectID"].ToString()));
            }

            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloading replaces the table, so all pending states and the grid content start fresh
            // from the database.
            this.UGDataBind();
        }
        #endregion

        #region 审核数据
        /// <summary>
        /// 审核数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAudit_Click(object sender, System.EventArgs e)
        {
            // Auditing acts on the selected grid rows, not on the active row, so at least one row
            // must be selected.
            if (this.UG1.Selected.Rows.Count == 0)
            {
                MessageBox.Show("请先选择一个项目，再进行审核！", "操作错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Rows that are already audited are skipped, so their recorded auditor is not
            // overwritten.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.UG1.Selected.Rows)
            {
                if (!Convert.ToBoolean(row.Cells["Payroll_IsAudit"].Value))
                {
                    this.DataAudit(int.Parse(row.Cells["ProjectID"].Value.ToString()), true);
                }
            }

            // The grid is reloaded so the new audit flag and auditor name become visible.
            MessageBox.Show("审核成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.UGDataBind();
        }
        #endregion

        #region 反审核
        /// <summary>
        /// 反审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReverseAudit_Click(object sender, System.EventArgs e)
        {
            if (this.UG1.Selected.Rows.Count == 0)
            {
                MessageBox.Show("请先选择一个项目，再进行审核！", "操作错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.UG1.Selected.Rows)
            {
                // Only audited rows are reverted; rows that are not audited are left untouched.
                if (Convert.ToBoolean(row.Cells["Payroll_IsAudit"].Value))
                {
                    this.DataAudit(int.Parse(row.Cells["ProjectID"].Value.ToString()), false);
                }
            }

            // Shown after the loop ends, whether or not any selected row was actually reverted.
            MessageBox.Show("反审核成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.UGDataBind();
        }
        #endregion
        
        #region 退出
        /// <summary>
        /// 退出窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // With no pending changes the form closes without asking.
            if (this.dtProjectInfo.GetChanges() != null)
            {
                // Yes discards the edits and closes the form, while No keeps the form open with
                // the edits still in place.
                if (MessageBox.Show("数据已经被修改，请问是否真的取消？", "提示", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) 
                {
                    this.dtProjectInfo.RejectChanges();
                    this.Close();
                }
                else
                {
                    return;
                }
            } 
            else
            {
                this.Close();
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            // Both parts are reset so the conditions from an earlier query do not pile up.
            this.strQueryCondition = "";
            this.strQueryProjectType = "";
            // Each single quote in the input is doubled to stay inside the SQL literal. For
            // example, O'Neil becomes "AND ProjectNumber like '%O''Neil%'".
            if (this.txtProjectNumber.Text != "") { this.strQueryCondition += "AND ProjectNumber like '%" + this.txtProjectNumber.Text.Replace("'", "''") + "%'"; }
            if (this.txtProjectNumberClient.Text != "") { this.strQueryCondition += "AND ProjectNumber_Client like '%" + this.txtProjectNumberClient.Text.Replace("'", "''") + "%'"; }
            if (this.txtProjectName.Text != "") { this.strQueryCondition += "AND ProjectName like '%" + this.txtProjectName.Text.Replace("'", "''") + "%'"; }
            if (this.txtClientCompany.Text != "") { this.strQueryCondition += "AND ClientCompany like '%" + this.txtClientCompany.Text.Replace("'", "''") + "%'"; }
            // The supervisor text matches either the main or the assisting supervisor. The
            // parentheses keep the OR from mixing with the surrounding AND terms.
            if (this.txtSupervise.Text != "") { 
                this.strQueryCondition += "AND (MainSupervise like '%" + this.txtSupervise.Text.Replace("'", "''") 
                    + "%' OR AidanceSupervise like '%" + this.txtSupervise.Text.Replace("'", "''") + "%')";
            }
            // The designer default date stands for "no start date", so picking exactly that day
            // adds no condition. Any other date adds a yyyy-MM-dd bound on ContractTime.
            if ((this.dtpStartDate.Value != Convert.ToDateTime("2010-01-01"))) 
            { 
                this.strQueryCondition += "AND ContractTime >= '" + this.dtpStartDate.Value.ToString("yyyy-MM-dd") + "'"; 
            }
            if ((this.dtpEndDate.Value != Convert.ToDateTime("2010-01-01")))
            {
                this.strQueryCondition += "AND ContractTime <= '" + this.dtpEndDate.Value.ToString("yyyy-MM-dd") + "'";
            }
            // The combo's visible text is taken, so a name typed by the user is sent as well, even
            // one that is not in the list.
            if (this.cmbProjectType.Text != "") { this.strQueryProjectType += this.cmbProjectType.Text; }

            // With no condition at all, the user is warned and the grid keeps its current rows.
            if (this.strQueryCondition == "" && this.strQueryProjectType == "")
            {
                MessageBox.Show("请先填写查询条件！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                DataSet myDataSet = new DataSet();
                SqlParameter[] myParames = new SqlParameter[3] {
                    new SqlParameter("@Where", this.strQueryCondition),
                    new SqlParameter("@ProjectType", this.strQueryProjectType),
                    new SqlParameter("@UserCode", Common.SystemDataCache.UserCode)
                };

                // Unlike the initial load, this call passes the condition text, the type name and
                // the user code to p_QueryProjectInfo.
                SQLHelper.FillDataset(DataBaseConnection.ConnectionString, "p_QueryProjectInfo",
                                      myDataSet, new string[] { "Ust_ProjectInfo" }, myParames);

                this.dtProjectInfo = myDataSet.Tables[0].Copy();

                // The fresh copy lacks the budget column, so it is added before binding, just as
                // UGDataBind does.
                this.AddImageColumn();
                this.UG1.DataSource = this.dtProjectInfo;
                this.UG1.DataBind();
                myDataSet.Dispose();
            }
        }
        #endregion

        #region 数据库操作
        /// <summary>
        /// 数据库更新操作
        /// </summary>
        /// <param name="row">DataSet.Tables[0].Row</param>
        /// <remarks>数据用DataRow类型传递</remarks>
        private void DataUpdate(DataRow row)
        {
            // Writes every editable field of one project back by ProjectID. The row must contain
            // all of these columns, or the DataRow indexer throws an ArgumentException.
            string strSql = "UPDATE Ust_ProjectInfo set ProjectNumber=@ProjectNumber, ProjectNumber_Client=@ProjectNumber_Client, "
                + "ProjectName=@ProjectName, ProjectType=@ProjectType, SampleNumber=@SampleNumber, ProjectMoney=@ProjectMoney, "
                + "ClientCompany=@ClientCompany, ClientLink=@ClientLink, City=@City, DealTime=@DealTime, "
                + "MainSupervise=@MainSupervise, AidanceSupervise=@AidanceSupervise WHERE ProjectID=@ProjectID";
            // SampleNumber and ProjectMoney are passed as raw values, so a DBNull is stored as
            // NULL. The text fields go through ToString, which turns a null into an empty string.
            // DealTime is parsed from its text, so an empty value throws a FormatException.
            SqlParameter[] myParames = new SqlParameter[13] {
                    new SqlParameter("@ProjectID", int.Parse(row["ProjectID"].ToString())),
                    new SqlParameter("@ProjectNumber", row["ProjectNumber"].ToString()),
                    new SqlParameter("@ProjectNumber_Client", row["ProjectNumber_Client"].ToString()),
                    new SqlParameter("@ProjectName", row["ProjectName"].ToString()),
                    new SqlParameter("@ProjectType", row["ProjectType"].ToString()),
                    new SqlParameter("@SampleNumber", row["SampleNumber"]),
                    new SqlParameter("@ProjectMoney", row["ProjectMoney"]),
                    new SqlParameter("@ClientCompany", row["ClientCompany"].ToString()),
                    new SqlParameter("@ClientLink", row["ClientLink"].ToString()),
                    new SqlParameter("@City", row["City"].ToString()),
                    new SqlParameter("@DealTime", Convert.ToDateTime(row["DealTime"].ToString())),
                    new SqlParameter("@MainSupervise", row["MainSupervise"].ToString()),
                    new SqlParameter("@AidanceSupervise", row["AidanceSupervise"].ToString())
                };

            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSql, myParames);

        }
        /// <summary>
        /// 数据库删除操作
        /// </summary>
        /// <param name="projectID">项目ID</param>
        private void DataDelete(int projectID)
        {
            // Removes the project row with this ID; if no row matches, nothing is deleted.
            string strSql = "DELETE FROM Ust_ProjectInfo WHERE ProjectID = @ProjectID";

            SqlParameter myParame = new SqlParameter("@ProjectID", projectID);
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSql, myParame);
             
        }
        /// <summary>
        /// 数据库审核操作
        /// </summary>
        private void DataAudit(int projectID, bool isAudit)
        {
            // Audit and reverse audit both overwrite Payroll_Auditor with the current user's name,
            // so after a reversal the column names the person who reversed it.
            string strSql = "update Ust_ProjectInfo set Payroll_IsAudit=@IsAudit, Payroll_Auditor=@Auditor where ProjectID=@ProjectID";

            SqlParameter[] myParames = new SqlParameter[3] {
                 new SqlParameter("@IsAudit", isAudit),
                 new SqlParameter("@Auditor", Common.SystemDataCache.UserName),
                 new SqlParameter("@ProjectID", projectID)
             };
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, strSql, myParames);
        }
        #endregion
    }
}
