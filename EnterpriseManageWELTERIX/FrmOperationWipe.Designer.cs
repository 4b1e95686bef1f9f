namespace EnterpriseManageWELTERIX
{
    partial class FrmOperationWipe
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderID", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subject", 1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 2);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number", 3);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayMoney", 4);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note", 5);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.pnlTopTool = new System.Windows.Forms.Panel();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            this.ctxtSum = new Common.CustomTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pnlTable4Content = new System.Windows.Forms.Panel();
            this.UGOperation = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlTopTool.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tpnlTable4.SuspendLayout();
            this.pnlTable4Title.SuspendLayout();
            this.pnlTable4Content.SuspendLayout();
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
            this.pnlTopTool.Size = new System.Drawing.Size(892, 30);
            this.pnlTopTool.TabIndex = 3;
            // 
            // btnBack
            // 
            this.btnBack.Image = global::EnterpriseManageWELTERIX.Properties.Resources.right;
            this.btnBack.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.groupBox1.Size = new System.Drawing.Size(892, 75);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "项目信息";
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
            this.tpnlTable4.Size = new System.Drawing.Size(892, 561);
            this.tpnlTable4.TabIndex = 10;
            // 
            // pnlTable4Title
            // 
            this.pnlTable4Title.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTable4Title.Controls.Add(this.label20);
            this.pnlTable4Title.Controls.Add(this.ctxtSum);
            this.pnlTable4Title.Controls.Add(this.label16);
            this.pnlTable4Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTable4Title.Location = new System.Drawing.Point(0, 0);
            this.pnlTable4Title.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTable4Title.Name = "pnlTable4Title";
            this.pnlTable4Title.Size = new System.Drawing.Size(892, 30);
            this.pnlTable4Title.TabIndex = 6;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(600, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 61;
            this.label20.Text = "合计金额：";
            // 
            // ctxtSum
            // 
            this.ctxtSum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctxtSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxtSum.Location = new System.Drawing.Point(666, 10);
            this.ctxtSum.Name = "ctxtSum";
            this.ctxtSum.Size = new System.Drawing.Size(100, 14);
            this.ctxtSum.TabIndex = 60;
            this.ctxtSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.pnlTable4Content.Controls.Add(this.UGOperation);
            this.pnlTable4Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTable4Content.Location = new System.Drawing.Point(0, 30);
            this.pnlTable4Content.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTable4Content.Name = "pnlTable4Content";
            this.pnlTable4Content.Size = new System.Drawing.Size(892, 531);
            this.pnlTable4Content.TabIndex = 7;
            // 
            // UGOperation
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UGOperation.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.DataType = typeof(int);
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "序号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 50;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn2.Header.Appearance = appearance3;
            ultraGridColumn2.Header.Caption = "科目";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 140;
            ultraGridColumn3.DataType = typeof(decimal);
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn3.Header.Appearance = appearance4;
            ultraGridColumn3.Header.Caption = "单价";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 80;
            ultraGridColumn4.DataType = typeof(int);
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn4.Header.Appearance = appearance5;
            ultraGridColumn4.Header.Caption = "数量";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 80;
            ultraGridColumn5.DataType = typeof(decimal);
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn5.Header.Appearance = appearance6;
            ultraGridColumn5.Header.Caption = "金额";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 80;
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn6.Header.Appearance = appearance7;
            ultraGridColumn6.Header.Caption = "备注";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 180;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.UGOperation.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGOperation.DisplayLayout.InterBandSpacing = 10;
            appearance8.BackColor = System.Drawing.Color.LightYellow;
            appearance8.ForeColor = System.Drawing.Color.Blue;
            this.UGOperation.DisplayLayout.Override.AddRowAppearance = appearance8;
            this.UGOperation.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.UGOperation.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UGOperation.DisplayLayout.Override.CellAppearance = appearance10;
            this.UGOperation.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.UGOperation.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance11.BackColor2 = System.Drawing.Color.LightBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.Black;
            appearance11.TextHAlignAsString = "Left";
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.UGOperation.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.UGOperation.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance12.BorderColor = System.Drawing.Color.LightBlue;
            this.UGOperation.DisplayLayout.Override.RowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance13.BackColor2 = System.Drawing.Color.LightBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UGOperation.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.LightBlue;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.UGOperation.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.UGOperation.DisplayLayout.Override.SpecialRowSeparator = Infragistics.Win.UltraWinGrid.SpecialRowSeparator.SummaryRow;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UGOperation.DisplayLayout.Override.SpecialRowSeparatorAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UGOperation.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.UGOperation.DisplayLayout.Override.TemplateAddRowPrompt = "点击此处新增一行记录...";
            this.UGOperation.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.UGOperation.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.UGOperation.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UGOperation.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UGOperation.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGOperation.Location = new System.Drawing.Point(0, 0);
            this.UGOperation.Name = "UGOperation";
            this.UGOperation.Size = new System.Drawing.Size(892, 531);
            this.UGOperation.TabIndex = 18;
            this.UGOperation.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGOperation_InitializeLayout);
            this.UGOperation.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGOperation_AfterRowInsert);
            this.UGOperation.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGOperation_AfterCellUpdate);
            // 
            // FrmOperationWipe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 666);
            this.Controls.Add(this.tpnlTable4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlTopTool);
            this.Name = "FrmOperationWipe";
            this.Text = "运作费用报销";
            this.Load += new System.EventHandler(this.FrmOperationWipe_Load);
            this.pnlTopTool.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tpnlTable4.ResumeLayout(false);
            this.pnlTable4Title.ResumeLayout(false);
            this.pnlTable4Title.PerformLayout();
            this.pnlTable4Content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGOperation)).EndInit();
            this.ResumeLayout(false);
        }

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
        private Common.CustomTextBox ctxtSum;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel pnlTable4Content;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGOperation;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
