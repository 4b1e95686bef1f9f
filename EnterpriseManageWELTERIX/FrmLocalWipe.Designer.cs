namespace EnterpriseManageWELTERIX
{
    partial class FrmLocalWipe
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderID", 0, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", 1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SampleNumber", 2);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 3);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BlankOutNumber", 4);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegularNumber", 5);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShouldPay", 6);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DetractTax", 7);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DetractOtherMoney", 8);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EncourageMoney", 9);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirePay", 10);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SignAccept", 11);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note", 12);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "SampleNumber", 2, false, "", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null, -1, false);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "BlankOutNumber", 4, false, "", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null, -1, false);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "RegularNumber", 5, false, "", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null, -1, false);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "ShouldPay", 6, false, "", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null, -1, false);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings5 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "DetractTax", 7, false, "", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null, -1, false);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings6 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "DetractOtherMoney", 8, false, "", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null, -1, false);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings7 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "EncourageMoney", 9, false, "", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null, -1, false);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings8 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "ConfirePay", 10, false, "", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null, -1, false);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderID", 0);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subject", 1);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 2);
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number", 3);
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayMoney", 4);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note", 5);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            this.pnlTopTool = new System.Windows.Forms.Panel();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ctxtLocalSum = new Common.CustomTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ctxtAidanceSupervise = new Common.CustomTextBox();
            this.ctxtMainSupervise = new Common.CustomTextBox();
            this.ctxtClientLink = new Common.CustomTextBox();
            this.ctxtClientCompany = new Common.CustomTextBox();
            this.ctxtProjectName = new Common.CustomTextBox();
            this.ctxtProjectNumber = new Common.CustomTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tpnlTable4 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTable4Title = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.ctxtOperationSum = new Common.CustomTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pnlTable4Content = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ctxtPayrollSum = new Common.CustomTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.UGPayroll = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UGOperation = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlTopTool.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tpnlTable4.SuspendLayout();
            this.pnlTable4Title.SuspendLayout();
            this.pnlTable4Content.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGPayroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGOperation)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTopTool
            // 
            this.pnlTopTool.Controls.Add(this.btnBack);
            this.pnlTopTool.Controls.Add(this.btnExport);
            this.pnlTopTool.Controls.Add(this.btnSave);
            this.pnlTopTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopTool.Location = new System.Drawing.Point(0, 0);
            this.pnlTopTool.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.pnlTopTool.Name = "pnlTopTool";
            this.pnlTopTool.Size = new System.Drawing.Size(992, 30);
            this.pnlTopTool.TabIndex = 3;
            // 
            // btnBack
            // 
            this.btnBack.Image = global::EnterpriseManageWELTERIX.Properties.Resources.right;
            this.btnBack.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBack.Location = new System.Drawing.Point(804, 4);
            this.btnBack.LookAndFeel.SkinName = "Black";
            this.btnBack.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBack.Name = "btnBack";
            this.btnBack.TabIndex = 47;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnExport
            // 
            this.btnExport.Image = global::EnterpriseManageWELTERIX.Properties.Resources.export;
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExport.Location = new System.Drawing.Point(720, 4);
            this.btnExport.LookAndFeel.SkinName = "Black";
            this.btnExport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnExport.Name = "btnExport";
            this.btnExport.TabIndex = 46;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::EnterpriseManageWELTERIX.Properties.Resources.save;
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(636, 4);
            this.btnSave.LookAndFeel.SkinName = "Black";
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 45;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ctxtLocalSum);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.ctxtAidanceSupervise);
            this.groupBox1.Controls.Add(this.ctxtMainSupervise);
            this.groupBox1.Controls.Add(this.ctxtClientLink);
            this.groupBox1.Controls.Add(this.ctxtClientCompany);
            this.groupBox1.Controls.Add(this.ctxtProjectName);
            this.groupBox1.Controls.Add(this.ctxtProjectNumber);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(992, 75);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "项目信息";
            // 
            // ctxtLocalSum
            // 
            this.ctxtLocalSum.BackColor = System.Drawing.SystemColors.Control;
            this.ctxtLocalSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtLocalSum.Location = new System.Drawing.Point(544, 49);
            this.ctxtLocalSum.Name = "ctxtLocalSum";
            this.ctxtLocalSum.Size = new System.Drawing.Size(121, 14);
            this.ctxtLocalSum.TabIndex = 83;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label9.Location = new System.Drawing.Point(456, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 82;
            this.label9.Text = "本地费用合计：";
            // 
            // ctxtAidanceSupervise
            // 
            this.ctxtAidanceSupervise.BackColor = System.Drawing.SystemColors.Control;
            this.ctxtAidanceSupervise.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtAidanceSupervise.Location = new System.Drawing.Point(303, 48);
            this.ctxtAidanceSupervise.Name = "ctxtAidanceSupervise";
            this.ctxtAidanceSupervise.Size = new System.Drawing.Size(140, 14);
            this.ctxtAidanceSupervise.TabIndex = 81;
            // 
            // ctxtMainSupervise
            // 
            this.ctxtMainSupervise.BackColor = System.Drawing.SystemColors.Control;
            this.ctxtMainSupervise.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtMainSupervise.Location = new System.Drawing.Point(81, 48);
            this.ctxtMainSupervise.Name = "ctxtMainSupervise";
            this.ctxtMainSupervise.Size = new System.Drawing.Size(140, 14);
            this.ctxtMainSupervise.TabIndex = 80;
            // 
            // ctxtClientLink
            // 
            this.ctxtClientLink.BackColor = System.Drawing.SystemColors.Control;
            this.ctxtClientLink.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtClientLink.Location = new System.Drawing.Point(736, 19);
            this.ctxtClientLink.Name = "ctxtClientLink";
            this.ctxtClientLink.Size = new System.Drawing.Size(140, 14);
            this.ctxtClientLink.TabIndex = 79;
            // 
            // ctxtClientCompany
            // 
            this.ctxtClientCompany.BackColor = System.Drawing.SystemColors.Control;
            this.ctxtClientCompany.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtClientCompany.Location = new System.Drawing.Point(525, 19);
            this.ctxtClientCompany.Name = "ctxtClientCompany";
            this.ctxtClientCompany.Size = new System.Drawing.Size(140, 14);
            this.ctxtClientCompany.TabIndex = 78;
            // 
            // ctxtProjectName
            // 
            this.ctxtProjectName.BackColor = System.Drawing.SystemColors.Control;
            this.ctxtProjectName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtProjectName.Location = new System.Drawing.Point(302, 19);
            this.ctxtProjectName.Name = "ctxtProjectName";
            this.ctxtProjectName.Size = new System.Drawing.Size(140, 14);
            this.ctxtProjectName.TabIndex = 77;
            // 
            // ctxtProjectNumber
            // 
            this.ctxtProjectNumber.BackColor = System.Drawing.SystemColors.Control;
            this.ctxtProjectNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtProjectNumber.Location = new System.Drawing.Point(83, 19);
            this.ctxtProjectNumber.Name = "ctxtProjectNumber";
            this.ctxtProjectNumber.Size = new System.Drawing.Size(140, 14);
            this.ctxtProjectNumber.TabIndex = 75;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label7.Location = new System.Drawing.Point(234, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 74;
            this.label7.Text = "辅助督导：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.Location = new System.Drawing.Point(15, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 73;
            this.label5.Text = "主控督导：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.Location = new System.Drawing.Point(679, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "负责人：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(16, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 68;
            this.label1.Text = "项目编号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Location = new System.Drawing.Point(233, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 69;
            this.label2.Text = "项目名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.Location = new System.Drawing.Point(456, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 70;
            this.label3.Text = "客户名称：";
            // 
            // tpnlTable4
            // 
            this.tpnlTable4.ColumnCount = 1;
            this.tpnlTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpnlTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpnlTable4.Controls.Add(this.pnlTable4Title, 0, 0);
            this.tpnlTable4.Controls.Add(this.pnlTable4Content, 0, 1);
            this.tpnlTable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpnlTable4.Location = new System.Drawing.Point(0, 105);
            this.tpnlTable4.Name = "tpnlTable4";
            this.tpnlTable4.RowCount = 2;
            this.tpnlTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tpnlTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpnlTable4.Size = new System.Drawing.Size(992, 628);
            this.tpnlTable4.TabIndex = 10;
            // 
            // pnlTable4Title
            // 
            this.pnlTable4Title.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTable4Title.Controls.Add(this.label20);
            this.pnlTable4Title.Controls.Add(this.ctxtOperationSum);
            this.pnlTable4Title.Controls.Add(this.label16);
            this.pnlTable4Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTable4Title.Location = new System.Drawing.Point(0, 0);
            this.pnlTable4Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTable4Title.Name = "pnlTable4Title";
            this.pnlTable4Title.Size = new System.Drawing.Size(992, 30);
            this.pnlTable4Title.TabIndex = 6;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(775, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 61;
            this.label20.Text = "合计金额：";
            // 
            // ctxtOperationSum
            // 
            this.ctxtOperationSum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctxtOperationSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtOperationSum.Location = new System.Drawing.Point(841, 10);
            this.ctxtOperationSum.Name = "ctxtOperationSum";
            this.ctxtOperationSum.Size = new System.Drawing.Size(100, 14);
            this.ctxtOperationSum.TabIndex = 60;
            this.ctxtOperationSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(338, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(97, 14);
            this.label16.TabIndex = 57;
            this.label16.Text = "运作费用情况";
            // 
            // pnlTable4Content
            // 
            this.pnlTable4Content.Controls.Add(this.tableLayoutPanel1);
            this.pnlTable4Content.Controls.Add(this.UGOperation);
            this.pnlTable4Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTable4Content.Location = new System.Drawing.Point(0, 30);
            this.pnlTable4Content.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTable4Content.Name = "pnlTable4Content";
            this.pnlTable4Content.Size = new System.Drawing.Size(992, 598);
            this.pnlTable4Content.TabIndex = 7;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 289);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(992, 309);
            this.tableLayoutPanel1.TabIndex = 19;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.chkPrint);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.ctxtPayrollSum);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 30);
            this.panel1.TabIndex = 6;
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Location = new System.Drawing.Point(620, 10);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(84, 16);
            this.chkPrint.TabIndex = 62;
            this.chkPrint.Text = "是否已打印";
            this.chkPrint.UseVisualStyleBackColor = true;
            this.chkPrint.CheckedChanged += new System.EventHandler(this.chkPrint_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(775, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 61;
            this.label6.Text = "合计金额：";
            // 
            // ctxtPayrollSum
            // 
            this.ctxtPayrollSum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctxtPayrollSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtPayrollSum.Location = new System.Drawing.Point(841, 11);
            this.ctxtPayrollSum.Name = "ctxtPayrollSum";
            this.ctxtPayrollSum.Size = new System.Drawing.Size(100, 14);
            this.ctxtPayrollSum.TabIndex = 60;
            this.ctxtPayrollSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(338, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 14);
            this.label8.TabIndex = 57;
            this.label8.Text = "劳务费报表";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.UGPayroll);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 30);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(992, 279);
            this.panel2.TabIndex = 7;
            // 
            // UGPayroll
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UGPayroll.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.DataType = typeof(int);
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "序号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 60;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn2.Header.Appearance = appearance3;
            ultraGridColumn2.Header.Caption = "姓名";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.DataType = typeof(int);
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn3.Header.Appearance = appearance4;
            ultraGridColumn3.Header.Caption = "样本量";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 70;
            ultraGridColumn4.DataType = typeof(decimal);
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn4.Header.Appearance = appearance5;
            ultraGridColumn4.Header.Caption = "单价";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 70;
            ultraGridColumn5.DataType = typeof(int);
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn5.Header.Appearance = appearance6;
            ultraGridColumn5.Header.Caption = "作废";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 70;
            ultraGridColumn6.DataType = typeof(int);
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn6.Header.Appearance = appearance7;
            ultraGridColumn6.Header.Caption = "合格";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 70;
            ultraGridColumn7.DataType = typeof(decimal);
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn7.Header.Appearance = appearance8;
            ultraGridColumn7.Header.Caption = "应发";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 80;
            ultraGridColumn8.DataType = typeof(decimal);
            appearance9.TextHAlignAsString = "Center";
            ultraGridColumn8.Header.Appearance = appearance9;
            ultraGridColumn8.Header.Caption = "扣税";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 80;
            ultraGridColumn9.DataType = typeof(decimal);
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn9.Header.Appearance = appearance10;
            ultraGridColumn9.Header.Caption = "扣除";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 80;
            ultraGridColumn10.DataType = typeof(decimal);
            appearance11.TextHAlignAsString = "Center";
            ultraGridColumn10.Header.Appearance = appearance11;
            ultraGridColumn10.Header.Caption = "奖励";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 80;
            ultraGridColumn11.DataType = typeof(decimal);
            appearance12.TextHAlignAsString = "Center";
            ultraGridColumn11.Header.Appearance = appearance12;
            ultraGridColumn11.Header.Caption = "实发";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 80;
            appearance13.TextHAlignAsString = "Center";
            ultraGridColumn12.Header.Appearance = appearance13;
            ultraGridColumn12.Header.Caption = "签收";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Width = 80;
            appearance14.TextHAlignAsString = "Center";
            ultraGridColumn13.Header.Appearance = appearance14;
            ultraGridColumn13.Header.Caption = "备注";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 160;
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
            ultraGridColumn13});
            appearance15.TextHAlignAsString = "Center";
            summarySettings1.Appearance = appearance15;
            summarySettings1.DisplayFormat = "{0}";
            summarySettings1.GroupBySummaryValueAppearance = appearance16;
            appearance17.TextHAlignAsString = "Center";
            summarySettings2.Appearance = appearance17;
            summarySettings2.DisplayFormat = "{0}";
            summarySettings2.GroupBySummaryValueAppearance = appearance18;
            appearance19.TextHAlignAsString = "Center";
            summarySettings3.Appearance = appearance19;
            summarySettings3.DisplayFormat = "{0}";
            summarySettings3.GroupBySummaryValueAppearance = appearance20;
            appearance21.TextHAlignAsString = "Center";
            summarySettings4.Appearance = appearance21;
            summarySettings4.DisplayFormat = "{0}";
            summarySettings4.GroupBySummaryValueAppearance = appearance22;
            appearance23.TextHAlignAsString = "Center";
            summarySettings5.Appearance = appearance23;
            summarySettings5.DisplayFormat = "{0}";
            summarySettings5.GroupBySummaryValueAppearance = appearance24;
            appearance25.TextHAlignAsString = "Center";
            summarySettings6.Appearance = appearance25;
            summarySettings6.DisplayFormat = "{0}";
            summarySettings6.GroupBySummaryValueAppearance = appearance26;
            appearance27.TextHAlignAsString = "Center";
            summarySettings7.Appearance = appearance27;
            summarySettings7.DisplayFormat = "{0}";
            summarySettings7.GroupBySummaryValueAppearance = appearance28;
            appearance29.TextHAlignAsString = "Center";
            summarySettings8.Appearance = appearance29;
            summarySettings8.DisplayFormat = "{0}";
            summarySettings8.GroupBySummaryValueAppearance = appearance30;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2,
            summarySettings3,
            summarySettings4,
            summarySettings5,
            summarySettings6,
            summarySettings7,
            summarySettings8});
            ultraGridBand1.SummaryFooterCaption = "合计：";
            this.UGPayroll.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGPayroll.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.UGPayroll.DisplayLayout.InterBandSpacing = 10;
            appearance31.BackColor = System.Drawing.Color.LightYellow;
            appearance31.ForeColor = System.Drawing.Color.Blue;
            this.UGPayroll.DisplayLayout.Override.AddRowAppearance = appearance31;
            this.UGPayroll.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTopWithTabRepeat;
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.UGPayroll.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UGPayroll.DisplayLayout.Override.CellAppearance = appearance33;
            this.UGPayroll.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.UGPayroll.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance34.BackColor = System.Drawing.Color.FloralWhite;
            appearance34.BackColor2 = System.Drawing.Color.NavajoWhite;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.ForeColor = System.Drawing.Color.Black;
            appearance34.TextHAlignAsString = "Left";
            appearance34.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.UGPayroll.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.UGPayroll.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance35.BorderColor = System.Drawing.Color.NavajoWhite;
            this.UGPayroll.DisplayLayout.Override.RowAppearance = appearance35;
            appearance36.BackColor = System.Drawing.Color.FloralWhite;
            appearance36.BackColor2 = System.Drawing.Color.NavajoWhite;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UGPayroll.DisplayLayout.Override.RowSelectorAppearance = appearance36;
            appearance37.BackColor = System.Drawing.Color.NavajoWhite;
            appearance37.BackColor2 = System.Drawing.Color.FloralWhite;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.ForeColor = System.Drawing.Color.Black;
            this.UGPayroll.DisplayLayout.Override.SelectedRowAppearance = appearance37;
            this.UGPayroll.DisplayLayout.Override.SpecialRowSeparator = Infragistics.Win.UltraWinGrid.SpecialRowSeparator.SummaryRow;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UGPayroll.DisplayLayout.Override.SpecialRowSeparatorAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UGPayroll.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.UGPayroll.DisplayLayout.Override.TemplateAddRowPrompt = "点击此处新增一行记录...";
            this.UGPayroll.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.UGPayroll.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.UGPayroll.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UGPayroll.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGPayroll.DisplayLayout.UseFixedHeaders = true;
            this.UGPayroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UGPayroll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGPayroll.Location = new System.Drawing.Point(0, 0);
            this.UGPayroll.Name = "UGPayroll";
            this.UGPayroll.Size = new System.Drawing.Size(992, 279);
            this.UGPayroll.TabIndex = 20;
            this.UGPayroll.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.UGPayroll_Error);
            this.UGPayroll.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGPayroll_InitializeLayout);
            this.UGPayroll.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGPayroll_AfterRowInsert);
            this.UGPayroll.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGPayroll_AfterCellUpdate);
            this.UGPayroll.AfterPerformAction += new Infragistics.Win.UltraWinGrid.AfterUltraGridPerformActionEventHandler(this.UGPayroll_AfterPerformAction);
            // 
            // UGOperation
            // 
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UGOperation.DisplayLayout.Appearance = appearance40;
            ultraGridColumn14.DataType = typeof(int);
            appearance41.TextHAlignAsString = "Center";
            ultraGridColumn14.Header.Appearance = appearance41;
            ultraGridColumn14.Header.Caption = "序号";
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Width = 50;
            appearance42.TextHAlignAsString = "Center";
            ultraGridColumn15.Header.Appearance = appearance42;
            ultraGridColumn15.Header.Caption = "科目";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Width = 140;
            ultraGridColumn16.DataType = typeof(decimal);
            appearance43.TextHAlignAsString = "Center";
            ultraGridColumn16.Header.Appearance = appearance43;
            ultraGridColumn16.Header.Caption = "单价";
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Width = 80;
            ultraGridColumn17.DataType = typeof(int);
            appearance44.TextHAlignAsString = "Center";
            ultraGridColumn17.Header.Appearance = appearance44;
            ultraGridColumn17.Header.Caption = "数量";
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Width = 80;
            ultraGridColumn18.DataType = typeof(decimal);
            appearance45.TextHAlignAsString = "Center";
            ultraGridColumn18.Header.Appearance = appearance45;
            ultraGridColumn18.Header.Caption = "金额";
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Width = 80;
            appearance46.TextHAlignAsString = "Center";
            ultraGridColumn19.Header.Appearance = appearance46;
            ultraGridColumn19.Header.Caption = "备注";
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.Width = 180;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridBand2.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.UGOperation.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UGOperation.DisplayLayout.InterBandSpacing = 10;
            appearance47.BackColor = System.Drawing.Color.LightYellow;
            appearance47.ForeColor = System.Drawing.Color.Blue;
            this.UGOperation.DisplayLayout.Override.AddRowAppearance = appearance47;
            this.UGOperation.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            appearance48.BackColor = System.Drawing.Color.Transparent;
            this.UGOperation.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance49.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UGOperation.DisplayLayout.Override.CellAppearance = appearance49;
            this.UGOperation.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.UGOperation.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance50.BackColor2 = System.Drawing.Color.LightBlue;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.ForeColor = System.Drawing.Color.Black;
            appearance50.TextHAlignAsString = "Left";
            appearance50.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.UGOperation.DisplayLayout.Override.HeaderAppearance = appearance50;
            this.UGOperation.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance51.BorderColor = System.Drawing.Color.LightBlue;
            this.UGOperation.DisplayLayout.Override.RowAppearance = appearance51;
            appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance52.BackColor2 = System.Drawing.Color.LightBlue;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UGOperation.DisplayLayout.Override.RowSelectorAppearance = appearance52;
            appearance53.BackColor = System.Drawing.Color.LightBlue;
            appearance53.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.ForeColor = System.Drawing.Color.Black;
            this.UGOperation.DisplayLayout.Override.SelectedRowAppearance = appearance53;
            this.UGOperation.DisplayLayout.Override.SpecialRowSeparator = Infragistics.Win.UltraWinGrid.SpecialRowSeparator.SummaryRow;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UGOperation.DisplayLayout.Override.SpecialRowSeparatorAppearance = appearance54;
            appearance55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UGOperation.DisplayLayout.Override.TemplateAddRowAppearance = appearance55;
            this.UGOperation.DisplayLayout.Override.TemplateAddRowPrompt = "点击此处新增一行记录...";
            this.UGOperation.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.UGOperation.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.UGOperation.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UGOperation.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.UGOperation.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGOperation.Location = new System.Drawing.Point(0, 0);
            this.UGOperation.Name = "UGOperation";
            this.UGOperation.Size = new System.Drawing.Size(992, 289);
            this.UGOperation.TabIndex = 18;
            this.UGOperation.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGOperation_InitializeLayout);
            this.UGOperation.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGOperation_AfterRowInsert);
            this.UGOperation.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGOperation_AfterCellUpdate);
            // 
            // FrmLocalWipe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 733);
            this.Controls.Add(this.tpnlTable4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlTopTool);
            this.Name = "FrmLocalWipe";
            this.Text = "本地项目报销";
            this.Load += new System.EventHandler(this.FrmLocalWipe_Load);
            this.pnlTopTool.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tpnlTable4.ResumeLayout(false);
            this.pnlTable4Title.ResumeLayout(false);
            this.pnlTable4Title.PerformLayout();
            this.pnlTable4Content.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGPayroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGOperation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopTool;
        private System.Windows.Forms.GroupBox groupBox1;
        private Common.CustomTextBox ctxtAidanceSupervise;
        private Common.CustomTextBox ctxtMainSupervise;
        private Common.CustomTextBox ctxtClientLink;
        private Common.CustomTextBox ctxtClientCompany;
        private Common.CustomTextBox ctxtProjectName;
        private Common.CustomTextBox ctxtProjectNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tpnlTable4;
        private System.Windows.Forms.Panel pnlTable4Title;
        private System.Windows.Forms.Label label20;
        private Common.CustomTextBox ctxtOperationSum;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel pnlTable4Content;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGOperation;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private Common.CustomTextBox ctxtPayrollSum;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGPayroll;
        private Common.CustomTextBox ctxtLocalSum;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkPrint;
    }
}
