namespace EnterpriseManageWELTERIX
{
    partial class FrmFareWipe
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WInfoID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TravelDate", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StartPlace", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndPlace", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vehicle", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayMoney", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note", 10);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WInfoID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TravelDate", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subject", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayMoney", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note", 6);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WInfoID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subject", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayMoney", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note", 7);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WInfoID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subject", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayMoney", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note", 7);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WInfoID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SampleNumber", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BlankOutNumber", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegularNumber", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShouldPay", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DetractTax", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DetractOtherMoney", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EncourageMoney", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirePay", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SignAccept", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note", 14);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.pnlTopTool = new System.Windows.Forms.Panel();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTravelCity = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSampleNumber = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLeader = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDayNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMainSupervise = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAidanceSupervise = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.txtVisitor = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.UG1LongTraffic = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.UG2InCity = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.UG3Other = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.UG4Operation = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.UG5Payroll = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlTopTool.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UG1LongTraffic)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UG2InCity)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UG3Other)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UG4Operation)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UG5Payroll)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTopTool
            // 
            this.pnlTopTool.Controls.Add(this.btnBack);
            this.pnlTopTool.Controls.Add(this.btnExport);
            this.pnlTopTool.Controls.Add(this.btnDelete);
            this.pnlTopTool.Controls.Add(this.btnSave);
            this.pnlTopTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopTool.Location = new System.Drawing.Point(0, 0);
            this.pnlTopTool.Name = "pnlTopTool";
            this.pnlTopTool.Size = new System.Drawing.Size(992, 30);
            this.pnlTopTool.TabIndex = 0;
            // 
            // btnBack
            // 
            this.btnBack.Image = global::EnterpriseManageWELTERIX.Properties.Resources.right;
            this.btnBack.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBack.Location = new System.Drawing.Point(804, 4);
            this.btnBack.LookAndFeel.SkinName = "Black";
            this.btnBack.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBack.Name = "btnBack";
            this.btnBack.TabIndex = 4;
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
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(636, 4);
            this.btnDelete.LookAndFeel.SkinName = "Black";
            this.btnDelete.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::EnterpriseManageWELTERIX.Properties.Resources.save;
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(552, 4);
            this.btnSave.LookAndFeel.SkinName = "Black";
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTravelCity);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSampleNumber);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtLeader);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtDayNumber);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtMainSupervise);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtAidanceSupervise);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.dtpStartDate);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.dtpEndDate);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtVisitor);
            this.groupBox1.Controls.Add(this.chkPrint);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(992, 105);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报销单信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(15, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "出差城市：";
            // 
            // txtTravelCity
            // 
            this.txtTravelCity.Location = new System.Drawing.Point(90, 20);
            this.txtTravelCity.Name = "txtTravelCity";
            this.txtTravelCity.Size = new System.Drawing.Size(140, 21);
            this.txtTravelCity.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Location = new System.Drawing.Point(255, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "样本量：";
            // 
            // txtSampleNumber
            // 
            this.txtSampleNumber.Location = new System.Drawing.Point(330, 20);
            this.txtSampleNumber.Name = "txtSampleNumber";
            this.txtSampleNumber.Size = new System.Drawing.Size(140, 21);
            this.txtSampleNumber.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.Location = new System.Drawing.Point(495, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "负责人：";
            // 
            // txtLeader
            // 
            this.txtLeader.Location = new System.Drawing.Point(570, 20);
            this.txtLeader.Name = "txtLeader";
            this.txtLeader.Size = new System.Drawing.Size(140, 21);
            this.txtLeader.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.Location = new System.Drawing.Point(735, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "天数：";
            // 
            // txtDayNumber
            // 
            this.txtDayNumber.Location = new System.Drawing.Point(810, 20);
            this.txtDayNumber.Name = "txtDayNumber";
            this.txtDayNumber.Size = new System.Drawing.Size(140, 21);
            this.txtDayNumber.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.Location = new System.Drawing.Point(15, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "主控督导：";
            // 
            // txtMainSupervise
            // 
            this.txtMainSupervise.Location = new System.Drawing.Point(90, 48);
            this.txtMainSupervise.Name = "txtMainSupervise";
            this.txtMainSupervise.Size = new System.Drawing.Size(140, 21);
            this.txtMainSupervise.TabIndex = 19;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label6.Location = new System.Drawing.Point(255, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "辅助督导：";
            // 
            // txtAidanceSupervise
            // 
            this.txtAidanceSupervise.Location = new System.Drawing.Point(330, 48);
            this.txtAidanceSupervise.Name = "txtAidanceSupervise";
            this.txtAidanceSupervise.Size = new System.Drawing.Size(140, 21);
            this.txtAidanceSupervise.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label7.Location = new System.Drawing.Point(495, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "开始日期：";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(570, 48);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(140, 21);
            this.dtpStartDate.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label8.Location = new System.Drawing.Point(735, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "结束日期：";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(810, 48);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(140, 21);
            this.dtpEndDate.TabIndex = 25;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label9.Location = new System.Drawing.Point(15, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 26;
            this.label9.Text = "访问员：";
            // 
            // txtVisitor
            // 
            this.txtVisitor.Location = new System.Drawing.Point(90, 76);
            this.txtVisitor.Name = "txtVisitor";
            this.txtVisitor.Size = new System.Drawing.Size(700, 21);
            this.txtVisitor.TabIndex = 27;
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Location = new System.Drawing.Point(855, 78);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(84, 16);
            this.chkPrint.TabIndex = 30;
            this.chkPrint.Text = "是否已打印";
            this.chkPrint.UseVisualStyleBackColor = true;
            this.chkPrint.CheckedChanged += new System.EventHandler(this.chkPrint_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 135);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(992, 598);
            this.tabControl1.TabIndex = 2;
            // 
            // UG1LongTraffic
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UG1LongTraffic.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.DataType = typeof(int);
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.DataType = typeof(int);
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.DataType = typeof(int);
            ultraGridColumn3.Header.Caption = "序号";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 50;
            ultraGridColumn4.DataType = typeof(System.DateTime);
            ultraGridColumn4.Header.Caption = "日期";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 90;
            ultraGridColumn5.Header.Caption = "出发地";
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 90;
            ultraGridColumn6.Header.Caption = "到达地";
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Width = 90;
            ultraGridColumn7.Header.Caption = "交通工具";
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Width = 80;
            ultraGridColumn8.DataType = typeof(decimal);
            ultraGridColumn8.Header.Caption = "单价";
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Width = 70;
            ultraGridColumn9.DataType = typeof(int);
            ultraGridColumn9.Header.Caption = "数量";
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Width = 60;
            ultraGridColumn10.DataType = typeof(decimal);
            ultraGridColumn10.Header.Caption = "金额";
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.Width = 80;
            ultraGridColumn11.Header.Caption = "备注";
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn11.Width = 160;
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
            ultraGridColumn11});
            this.UG1LongTraffic.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance2.BackColor = System.Drawing.Color.LightYellow;
            appearance2.ForeColor = System.Drawing.Color.Blue;
            this.UG1LongTraffic.DisplayLayout.Override.AddRowAppearance = appearance2;
            this.UG1LongTraffic.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.UG1LongTraffic.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance3.TextHAlignAsString = "Center";
            this.UG1LongTraffic.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.UG1LongTraffic.DisplayLayout.Override.TemplateAddRowPrompt = "点击此处新增一行记录...";
            this.UG1LongTraffic.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UG1LongTraffic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UG1LongTraffic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UG1LongTraffic.Location = new System.Drawing.Point(3, 3);
            this.UG1LongTraffic.Name = "UG1LongTraffic";
            this.UG1LongTraffic.Size = new System.Drawing.Size(978, 542);
            this.UG1LongTraffic.TabIndex = 0;
            this.UG1LongTraffic.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UG1LongTraffic_AfterRowInsert);
            this.UG1LongTraffic.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UG1LongTraffic_AfterCellUpdate);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.UG1LongTraffic);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(984, 548);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "长途交通";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // UG2InCity
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UG2InCity.DisplayLayout.Appearance = appearance4;
            ultraGridColumn12.DataType = typeof(int);
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.DataType = typeof(int);
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.DataType = typeof(int);
            ultraGridColumn14.Header.Caption = "序号";
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Width = 50;
            ultraGridColumn15.DataType = typeof(System.DateTime);
            ultraGridColumn15.Header.Caption = "日期";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Width = 90;
            ultraGridColumn16.Header.Caption = "项目";
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Width = 160;
            ultraGridColumn17.DataType = typeof(decimal);
            ultraGridColumn17.Header.Caption = "金额";
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Width = 80;
            ultraGridColumn18.Header.Caption = "备注";
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Width = 200;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.UG2InCity.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance5.BackColor = System.Drawing.Color.LightYellow;
            appearance5.ForeColor = System.Drawing.Color.Blue;
            this.UG2InCity.DisplayLayout.Override.AddRowAppearance = appearance5;
            this.UG2InCity.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.UG2InCity.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance6.TextHAlignAsString = "Center";
            this.UG2InCity.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.UG2InCity.DisplayLayout.Override.TemplateAddRowPrompt = "点击此处新增一行记录...";
            this.UG2InCity.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UG2InCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UG2InCity.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UG2InCity.Location = new System.Drawing.Point(3, 3);
            this.UG2InCity.Name = "UG2InCity";
            this.UG2InCity.Size = new System.Drawing.Size(978, 542);
            this.UG2InCity.TabIndex = 0;
            this.UG2InCity.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UG2InCity_AfterRowInsert);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.UG2InCity);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(984, 548);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "市内交通";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // UG3Other
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UG3Other.DisplayLayout.Appearance = appearance7;
            ultraGridColumn19.DataType = typeof(int);
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.DataType = typeof(int);
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.DataType = typeof(int);
            ultraGridColumn21.Header.Caption = "序号";
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Width = 50;
            ultraGridColumn22.Header.Caption = "科目";
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.Width = 140;
            ultraGridColumn23.DataType = typeof(decimal);
            ultraGridColumn23.Header.Caption = "单价";
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.Width = 70;
            ultraGridColumn24.DataType = typeof(int);
            ultraGridColumn24.Header.Caption = "数量";
            ultraGridColumn24.Header.VisiblePosition = 3;
            ultraGridColumn24.Width = 60;
            ultraGridColumn25.DataType = typeof(decimal);
            ultraGridColumn25.Header.Caption = "金额";
            ultraGridColumn25.Header.VisiblePosition = 4;
            ultraGridColumn25.Width = 80;
            ultraGridColumn26.Header.Caption = "备注";
            ultraGridColumn26.Header.VisiblePosition = 5;
            ultraGridColumn26.Width = 180;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            this.UG3Other.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance8.BackColor = System.Drawing.Color.LightYellow;
            appearance8.ForeColor = System.Drawing.Color.Blue;
            this.UG3Other.DisplayLayout.Override.AddRowAppearance = appearance8;
            this.UG3Other.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.UG3Other.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance9.TextHAlignAsString = "Center";
            this.UG3Other.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.UG3Other.DisplayLayout.Override.TemplateAddRowPrompt = "点击此处新增一行记录...";
            this.UG3Other.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UG3Other.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UG3Other.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UG3Other.Location = new System.Drawing.Point(3, 3);
            this.UG3Other.Name = "UG3Other";
            this.UG3Other.Size = new System.Drawing.Size(978, 542);
            this.UG3Other.TabIndex = 0;
            this.UG3Other.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UG3Other_AfterRowInsert);
            this.UG3Other.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UG3Other_AfterCellUpdate);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.UG3Other);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(984, 548);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "其他费用";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // UG4Operation
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UG4Operation.DisplayLayout.Appearance = appearance10;
            ultraGridColumn27.DataType = typeof(int);
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.DataType = typeof(int);
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.DataType = typeof(int);
            ultraGridColumn29.Header.Caption = "序号";
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn29.Width = 50;
            ultraGridColumn30.Header.Caption = "科目";
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.Width = 140;
            ultraGridColumn31.DataType = typeof(decimal);
            ultraGridColumn31.Header.Caption = "单价";
            ultraGridColumn31.Header.VisiblePosition = 2;
            ultraGridColumn31.Width = 70;
            ultraGridColumn32.DataType = typeof(decimal);
            ultraGridColumn32.Header.Caption = "数量";
            ultraGridColumn32.Header.VisiblePosition = 3;
            ultraGridColumn32.Width = 60;
            ultraGridColumn33.DataType = typeof(decimal);
            ultraGridColumn33.Header.Caption = "金额";
            ultraGridColumn33.Header.VisiblePosition = 4;
            ultraGridColumn33.Width = 80;
            ultraGridColumn34.Header.Caption = "备注";
            ultraGridColumn34.Header.VisiblePosition = 5;
            ultraGridColumn34.Width = 180;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
            this.UG4Operation.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance11.BackColor = System.Drawing.Color.LightYellow;
            appearance11.ForeColor = System.Drawing.Color.Blue;
            this.UG4Operation.DisplayLayout.Override.AddRowAppearance = appearance11;
            this.UG4Operation.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.UG4Operation.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance12.TextHAlignAsString = "Center";
            this.UG4Operation.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.UG4Operation.DisplayLayout.Override.TemplateAddRowPrompt = "点击此处新增一行记录...";
            this.UG4Operation.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UG4Operation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UG4Operation.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UG4Operation.Location = new System.Drawing.Point(3, 3);
            this.UG4Operation.Name = "UG4Operation";
            this.UG4Operation.Size = new System.Drawing.Size(978, 542);
            this.UG4Operation.TabIndex = 0;
            this.UG4Operation.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UG4Operation_AfterRowInsert);
            this.UG4Operation.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UG4Operation_AfterCellUpdate);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.UG4Operation);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(984, 548);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "经营费用";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // UG5Payroll
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UG5Payroll.DisplayLayout.Appearance = appearance13;
            ultraGridColumn35.DataType = typeof(int);
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.DataType = typeof(int);
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.DataType = typeof(int);
            ultraGridColumn37.Header.Caption = "序号";
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn37.Width = 50;
            ultraGridColumn38.Header.Caption = "姓名";
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridColumn38.Width = 80;
            ultraGridColumn39.DataType = typeof(int);
            ultraGridColumn39.Header.Caption = "样本量";
            ultraGridColumn39.Header.VisiblePosition = 2;
            ultraGridColumn39.Width = 60;
            ultraGridColumn40.DataType = typeof(decimal);
            ultraGridColumn40.Header.Caption = "单价";
            ultraGridColumn40.Header.VisiblePosition = 3;
            ultraGridColumn40.Width = 60;
            ultraGridColumn41.DataType = typeof(int);
            ultraGridColumn41.Header.Caption = "作废";
            ultraGridColumn41.Header.VisiblePosition = 4;
            ultraGridColumn41.Width = 60;
            ultraGridColumn42.DataType = typeof(int);
            ultraGridColumn42.Header.Caption = "合格";
            ultraGridColumn42.Header.VisiblePosition = 5;
            ultraGridColumn42.Width = 60;
            ultraGridColumn43.DataType = typeof(decimal);
            ultraGridColumn43.Header.Caption = "应发";
            ultraGridColumn43.Header.VisiblePosition = 6;
            ultraGridColumn43.Width = 70;
            ultraGridColumn44.DataType = typeof(decimal);
            ultraGridColumn44.Header.Caption = "扣税";
            ultraGridColumn44.Header.VisiblePosition = 7;
            ultraGridColumn44.Width = 70;
            ultraGridColumn45.DataType = typeof(decimal);
            ultraGridColumn45.Header.Caption = "扣除";
            ultraGridColumn45.Header.VisiblePosition = 8;
            ultraGridColumn45.Width = 70;
            ultraGridColumn46.DataType = typeof(decimal);
            ultraGridColumn46.Header.Caption = "奖励";
            ultraGridColumn46.Header.VisiblePosition = 9;
            ultraGridColumn46.Width = 70;
            ultraGridColumn47.DataType = typeof(decimal);
            ultraGridColumn47.Header.Caption = "实发";
            ultraGridColumn47.Header.VisiblePosition = 10;
            ultraGridColumn47.Width = 70;
            ultraGridColumn48.Header.Caption = "签收";
            ultraGridColumn48.Header.VisiblePosition = 11;
            ultraGridColumn48.Width = 70;
            ultraGridColumn49.Header.Caption = "备注";
            ultraGridColumn49.Header.VisiblePosition = 12;
            ultraGridColumn49.Width = 140;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49});
            this.UG5Payroll.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            appearance14.BackColor = System.Drawing.Color.LightYellow;
            appearance14.ForeColor = System.Drawing.Color.Blue;
            this.UG5Payroll.DisplayLayout.Override.AddRowAppearance = appearance14;
            this.UG5Payroll.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.UG5Payroll.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.UG5Payroll.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance15.TextHAlignAsString = "Center";
            this.UG5Payroll.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.UG5Payroll.DisplayLayout.Override.TemplateAddRowPrompt = "点击此处新增一行记录...";
            this.UG5Payroll.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UG5Payroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UG5Payroll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UG5Payroll.Location = new System.Drawing.Point(3, 3);
            this.UG5Payroll.Name = "UG5Payroll";
            this.UG5Payroll.Size = new System.Drawing.Size(978, 542);
            this.UG5Payroll.TabIndex = 0;
            this.UG5Payroll.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UG5Payroll_AfterRowInsert);
            this.UG5Payroll.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UG5Payroll_AfterCellUpdate);
            this.UG5Payroll.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.UG5Payroll_Error);
            this.UG5Payroll.AfterPerformAction += new Infragistics.Win.UltraWinGrid.AfterUltraGridPerformActionEventHandler(this.UG5Payroll_AfterPerformAction);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.UG5Payroll);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(984, 548);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "同行人员";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // FrmFareWipe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 733);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlTopTool);
            this.Name = "FrmFareWipe";
            this.Text = "异地项目报销";
            this.Load += new System.EventHandler(this.FrmFareWipe_Load);
            this.pnlTopTool.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UG1LongTraffic)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UG2InCity)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UG3Other)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UG4Operation)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UG5Payroll)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopTool;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkPrint;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTravelCity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSampleNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLeader;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDayNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMainSupervise;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAidanceSupervise;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtVisitor;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Infragistics.Win.UltraWinGrid.UltraGrid UG1LongTraffic;
        private System.Windows.Forms.TabPage tabPage2;
        private Infragistics.Win.UltraWinGrid.UltraGrid UG2InCity;
        private System.Windows.Forms.TabPage tabPage3;
        private Infragistics.Win.UltraWinGrid.UltraGrid UG3Other;
        private System.Windows.Forms.TabPage tabPage4;
        private Infragistics.Win.UltraWinGrid.UltraGrid UG4Operation;
        private System.Windows.Forms.TabPage tabPage5;
        private Infragistics.Win.UltraWinGrid.UltraGrid UG5Payroll;
    }
}
