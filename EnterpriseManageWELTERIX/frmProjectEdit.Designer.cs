namespace EnterpriseManageWELTERIX
{
    partial class frmProjectEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectNumber", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectType", 2);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Employee", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rate", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note", 3);
            this.UG1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtProjectNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtProjectNumberClient = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbProjectType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSampleNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtProjectMoney = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtClientCompany = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtClientLink = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbCity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpDealTime = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpCompleteTime = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMainSupervise = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAidanceSupervise = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.dtpContractTime = new System.Windows.Forms.DateTimePicker();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UG2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.UG1)).BeginInit();
            this.pnlEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UG2)).BeginInit();
            this.SuspendLayout();
            // 
            // UG1
            // 
            ultraGridColumn1.Header.Caption = "项目编号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 90;
            ultraGridColumn2.Header.Caption = "项目名称";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 150;
            ultraGridColumn3.Header.Caption = "项目类型";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 80;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.UG1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UG1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UG1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.UG1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.UG1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UG1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UG1.Dock = System.Windows.Forms.DockStyle.Left;
            this.UG1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UG1.Location = new System.Drawing.Point(0, 0);
            this.UG1.Name = "UG1";
            this.UG1.Size = new System.Drawing.Size(340, 600);
            this.UG1.TabIndex = 0;
            this.UG1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UG1_InitializeLayout);
            this.UG1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.UG1_AfterSelectChange);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.label1);
            this.pnlEdit.Controls.Add(this.txtProjectNumber);
            this.pnlEdit.Controls.Add(this.label2);
            this.pnlEdit.Controls.Add(this.txtProjectNumberClient);
            this.pnlEdit.Controls.Add(this.label3);
            this.pnlEdit.Controls.Add(this.txtProjectName);
            this.pnlEdit.Controls.Add(this.label4);
            this.pnlEdit.Controls.Add(this.cmbProjectType);
            this.pnlEdit.Controls.Add(this.label5);
            this.pnlEdit.Controls.Add(this.txtSampleNumber);
            this.pnlEdit.Controls.Add(this.label6);
            this.pnlEdit.Controls.Add(this.txtProjectMoney);
            this.pnlEdit.Controls.Add(this.label7);
            this.pnlEdit.Controls.Add(this.txtClientCompany);
            this.pnlEdit.Controls.Add(this.label8);
            this.pnlEdit.Controls.Add(this.txtClientLink);
            this.pnlEdit.Controls.Add(this.label9);
            this.pnlEdit.Controls.Add(this.cmbCity);
            this.pnlEdit.Controls.Add(this.label10);
            this.pnlEdit.Controls.Add(this.dtpDealTime);
            this.pnlEdit.Controls.Add(this.label11);
            this.pnlEdit.Controls.Add(this.dtpCompleteTime);
            this.pnlEdit.Controls.Add(this.label12);
            this.pnlEdit.Controls.Add(this.txtMainSupervise);
            this.pnlEdit.Controls.Add(this.label13);
            this.pnlEdit.Controls.Add(this.txtAidanceSupervise);
            this.pnlEdit.Controls.Add(this.label14);
            this.pnlEdit.Controls.Add(this.txtNote);
            this.pnlEdit.Controls.Add(this.label15);
            this.pnlEdit.Controls.Add(this.dtpContractTime);
            this.pnlEdit.Controls.Add(this.btnAdd);
            this.pnlEdit.Controls.Add(this.btnSave);
            this.pnlEdit.Controls.Add(this.btnDelete);
            this.pnlEdit.Controls.Add(this.btnCancel);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Location = new System.Drawing.Point(340, 0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(730, 205);
            this.pnlEdit.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "项目编号：";
            // 
            // txtProjectNumber
            // 
            this.txtProjectNumber.Location = new System.Drawing.Point(95, 20);
            this.txtProjectNumber.Name = "txtProjectNumber";
            this.txtProjectNumber.Size = new System.Drawing.Size(140, 21);
            this.txtProjectNumber.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 24);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "客户项目编号：";
            // 
            // txtProjectNumberClient
            // 
            this.txtProjectNumberClient.Location = new System.Drawing.Point(335, 20);
            this.txtProjectNumberClient.Name = "txtProjectNumberClient";
            this.txtProjectNumberClient.Size = new System.Drawing.Size(140, 21);
            this.txtProjectNumberClient.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(490, 24);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "项目名称：";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(575, 20);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(140, 21);
            this.txtProjectName.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 54);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "项目类型：";
            // 
            // cmbProjectType
            // 
            this.cmbProjectType.Location = new System.Drawing.Point(95, 50);
            this.cmbProjectType.Name = "cmbProjectType";
            this.cmbProjectType.Size = new System.Drawing.Size(140, 21);
            this.cmbProjectType.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 54);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "样本量：";
            // 
            // txtSampleNumber
            // 
            this.txtSampleNumber.Location = new System.Drawing.Point(335, 50);
            this.txtSampleNumber.Name = "txtSampleNumber";
            this.txtSampleNumber.Size = new System.Drawing.Size(140, 21);
            this.txtSampleNumber.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(490, 54);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "项目金额：";
            // 
            // txtProjectMoney
            // 
            this.txtProjectMoney.Location = new System.Drawing.Point(575, 50);
            this.txtProjectMoney.Name = "txtProjectMoney";
            this.txtProjectMoney.Size = new System.Drawing.Size(140, 21);
            this.txtProjectMoney.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 84);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "客户公司：";
            // 
            // txtClientCompany
            // 
            this.txtClientCompany.Location = new System.Drawing.Point(95, 80);
            this.txtClientCompany.Name = "txtClientCompany";
            this.txtClientCompany.Size = new System.Drawing.Size(140, 21);
            this.txtClientCompany.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(250, 84);
            this.label8.Name = "label8";
            this.label8.TabIndex = 14;
            this.label8.Text = "客户联系人：";
            // 
            // txtClientLink
            // 
            this.txtClientLink.Location = new System.Drawing.Point(335, 80);
            this.txtClientLink.Name = "txtClientLink";
            this.txtClientLink.Size = new System.Drawing.Size(140, 21);
            this.txtClientLink.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(490, 84);
            this.label9.Name = "label9";
            this.label9.TabIndex = 16;
            this.label9.Text = "执行城市：";
            // 
            // cmbCity
            // 
            this.cmbCity.Location = new System.Drawing.Point(575, 80);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(140, 21);
            this.cmbCity.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 114);
            this.label10.Name = "label10";
            this.label10.TabIndex = 18;
            this.label10.Text = "成交日期：";
            // 
            // dtpDealTime
            // 
            this.dtpDealTime.Location = new System.Drawing.Point(95, 110);
            this.dtpDealTime.Name = "dtpDealTime";
            this.dtpDealTime.Size = new System.Drawing.Size(140, 21);
            this.dtpDealTime.TabIndex = 19;
            this.dtpDealTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(250, 114);
            this.label11.Name = "label11";
            this.label11.TabIndex = 20;
            this.label11.Text = "完成日期：";
            // 
            // dtpCompleteTime
            // 
            this.dtpCompleteTime.Location = new System.Drawing.Point(335, 110);
            this.dtpCompleteTime.Name = "dtpCompleteTime";
            this.dtpCompleteTime.Size = new System.Drawing.Size(140, 21);
            this.dtpCompleteTime.TabIndex = 21;
            this.dtpCompleteTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(490, 114);
            this.label12.Name = "label12";
            this.label12.TabIndex = 22;
            this.label12.Text = "主督导：";
            // 
            // txtMainSupervise
            // 
            this.txtMainSupervise.Location = new System.Drawing.Point(575, 110);
            this.txtMainSupervise.Name = "txtMainSupervise";
            this.txtMainSupervise.Size = new System.Drawing.Size(140, 21);
            this.txtMainSupervise.TabIndex = 23;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 144);
            this.label13.Name = "label13";
            this.label13.TabIndex = 24;
            this.label13.Text = "助理督导：";
            // 
            // txtAidanceSupervise
            // 
            this.txtAidanceSupervise.Location = new System.Drawing.Point(95, 140);
            this.txtAidanceSupervise.Name = "txtAidanceSupervise";
            this.txtAidanceSupervise.Size = new System.Drawing.Size(140, 21);
            this.txtAidanceSupervise.TabIndex = 25;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(250, 144);
            this.label14.Name = "label14";
            this.label14.TabIndex = 26;
            this.label14.Text = "备注：";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(335, 140);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(620, 21);
            this.txtNote.TabIndex = 27;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 174);
            this.label15.Name = "label15";
            this.label15.TabIndex = 32;
            this.label15.Text = "合同日期：";
            // 
            // dtpContractTime
            // 
            this.dtpContractTime.Location = new System.Drawing.Point(95, 170);
            this.dtpContractTime.Name = "dtpContractTime";
            this.dtpContractTime.Size = new System.Drawing.Size(140, 21);
            this.dtpContractTime.TabIndex = 33;
            this.dtpContractTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(430, 170);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(66, 25);
            this.btnAdd.TabIndex = 28;
            this.btnAdd.Text = "新建(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(502, 170);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 25);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(574, 170);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(66, 25);
            this.btnDelete.TabIndex = 30;
            this.btnDelete.Text = "删除行(&D)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(646, 170);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 25);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UG2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(340, 205);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(730, 395);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "提成方案";
            // 
            // UG2
            // 
            ultraGridColumn4.DataType = typeof(int);
            ultraGridColumn4.Header.Caption = "序号";
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Width = 60;
            ultraGridColumn5.Header.Caption = "人员";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 120;
            ultraGridColumn6.DataType = typeof(decimal);
            ultraGridColumn6.Header.Caption = "提成比例";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 90;
            ultraGridColumn7.Header.Caption = "备注";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 300;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.UG2.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UG2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UG2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.UG2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.UG2.DisplayLayout.Override.TemplateAddRowPrompt = "点击此处新增一行记录...";
            this.UG2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UG2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UG2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UG2.Location = new System.Drawing.Point(3, 17);
            this.UG2.Name = "UG2";
            this.UG2.Size = new System.Drawing.Size(724, 375);
            this.UG2.TabIndex = 0;
            this.UG2.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UG2_InitializeLayout);
            this.UG2.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UG2_AfterRowInsert);
            // 
            // frmProjectEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 600);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.UG1);
            this.Name = "frmProjectEdit";
            this.Text = "项目建立";
            this.Load += new System.EventHandler(this.frmProjectEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UG1)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UG2)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid UG1;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtProjectNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtProjectNumberClient;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbProjectType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSampleNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtProjectMoney;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtClientCompany;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtClientLink;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbCity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtpDealTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpCompleteTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtMainSupervise;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAidanceSupervise;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker dtpContractTime;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid UG2;
    }
}
