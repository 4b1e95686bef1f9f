namespace EnterpriseManageWELTERIX
{
    partial class PayrollLaborMothly
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcRowID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowID", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcProjectNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectNumber", 1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcProjectName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectName", 2);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", 3);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSampleNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SampleNumber", 4);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcUnitPrice = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 5);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBlankOutNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BlankOutNumber", 6);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcRegularNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegularNumber", 7);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcShouldPay = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShouldPay", 8);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDetractTax = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DetractTax", 9, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDetractOtherMoney = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DetractOtherMoney", 10);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcEncourageMoney = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EncourageMoney", 11);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcConfirePay = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfirePay", 12);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSignAccept = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SignAccept", 13);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcNote = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcDealTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DealTime", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCompleteTime = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompleteTime", 16);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            this.pnlTopTool = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.tpnlTable4 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTable4Title = new System.Windows.Forms.Panel();
            this.lblRepTitle = new System.Windows.Forms.Label();
            this.pnlTable4Content = new System.Windows.Forms.Panel();
            this.UG1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.pnlTopTool.SuspendLayout();
            this.tpnlTable4.SuspendLayout();
            this.pnlTable4Title.SuspendLayout();
            this.pnlTable4Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UG1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTopTool
            // 
            this.pnlTopTool.Controls.Add(this.btnSave);
            this.pnlTopTool.Controls.Add(this.btnQuery);
            this.pnlTopTool.Controls.Add(this.txtName);
            this.pnlTopTool.Controls.Add(this.label8);
            this.pnlTopTool.Controls.Add(this.label5);
            this.pnlTopTool.Controls.Add(this.dtpEndDate);
            this.pnlTopTool.Controls.Add(this.label4);
            this.pnlTopTool.Controls.Add(this.dtpStartDate);
            this.pnlTopTool.Controls.Add(this.btnBack);
            this.pnlTopTool.Controls.Add(this.btnExport);
            this.pnlTopTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopTool.Location = new System.Drawing.Point(0, 0);
            this.pnlTopTool.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.pnlTopTool.Name = "pnlTopTool";
            this.pnlTopTool.Size = new System.Drawing.Size(1028, 42);
            this.pnlTopTool.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::EnterpriseManageWELTERIX.Properties.Resources.save;
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(976, 8);
            this.btnSave.LookAndFeel.SkinName = "Black";
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 37;
            this.btnSave.Text = "保存";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Image = global::EnterpriseManageWELTERIX.Properties.Resources.search;
            this.btnQuery.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnQuery.Location = new System.Drawing.Point(734, 8);
            this.btnQuery.LookAndFeel.SkinName = "Black";
            this.btnQuery.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 58;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(57, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(120, 21);
            this.txtName.TabIndex = 57;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 56;
            this.label8.Text = "姓名：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(378, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 55;
            this.label5.Text = "结束时间：";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(445, 8);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(85, 21);
            this.dtpEndDate.TabIndex = 54;
            this.dtpEndDate.Value = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(192, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 53;
            this.label4.Text = "开始时间：";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(260, 8);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(85, 21);
            this.dtpStartDate.TabIndex = 52;
            this.dtpStartDate.Value = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            // 
            // btnBack
            // 
            this.btnBack.Image = global::EnterpriseManageWELTERIX.Properties.Resources.right;
            this.btnBack.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnBack.Location = new System.Drawing.Point(891, 8);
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
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExport.Location = new System.Drawing.Point(815, 8);
            this.btnExport.LookAndFeel.SkinName = "Black";
            this.btnExport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 23);
            this.btnExport.TabIndex = 39;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // tpnlTable4
            // 
            this.tpnlTable4.ColumnCount = 1;
            this.tpnlTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpnlTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpnlTable4.Controls.Add(this.pnlTable4Title, 0, 0);
            this.tpnlTable4.Controls.Add(this.pnlTable4Content, 0, 1);
            this.tpnlTable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpnlTable4.Location = new System.Drawing.Point(0, 42);
            this.tpnlTable4.Name = "tpnlTable4";
            this.tpnlTable4.RowCount = 2;
            this.tpnlTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tpnlTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpnlTable4.Size = new System.Drawing.Size(1028, 624);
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
            this.pnlTable4Title.Size = new System.Drawing.Size(1028, 30);
            this.pnlTable4Title.TabIndex = 6;
            // 
            // lblRepTitle
            // 
            this.lblRepTitle.AutoSize = true;
            this.lblRepTitle.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRepTitle.Location = new System.Drawing.Point(501, 7);
            this.lblRepTitle.Name = "lblRepTitle";
            this.lblRepTitle.Size = new System.Drawing.Size(127, 14);
            this.lblRepTitle.TabIndex = 57;
            this.lblRepTitle.Text = "访问员劳动费报表";
            // 
            // pnlTable4Content
            // 
            this.pnlTable4Content.Controls.Add(this.UG1);
            this.pnlTable4Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTable4Content.Location = new System.Drawing.Point(0, 30);
            this.pnlTable4Content.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTable4Content.Name = "pnlTable4Content";
            this.pnlTable4Content.Size = new System.Drawing.Size(1028, 594);
            this.pnlTable4Content.TabIndex = 7;
            // 
            // UG1
            // 
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UG1.DisplayLayout.Appearance = appearance42;
            ugcRowID.DataType = typeof(int);
            appearance2.TextHAlignAsString = "Center";
            ugcRowID.Header.Appearance = appearance2;
            ugcRowID.Header.Caption = "序号";
            ugcRowID.Header.VisiblePosition = 0;
            ugcRowID.Width = 50;
            appearance3.TextHAlignAsString = "Center";
            ugcProjectNumber.Header.Appearance = appearance3;
            ugcProjectNumber.Header.Caption = "项目编号(内部)";
            ugcProjectNumber.Header.VisiblePosition = 1;
            ugcProjectNumber.Width = 120;
            appearance4.TextHAlignAsString = "Center";
            ugcProjectName.Header.Appearance = appearance4;
            ugcProjectName.Header.Caption = "项目名称";
            ugcProjectName.Header.VisiblePosition = 2;
            ugcProjectName.Width = 160;
            ugcName.DataType = typeof(decimal);
            appearance5.TextHAlignAsString = "Center";
            ugcName.Header.Appearance = appearance5;
            ugcName.Header.Caption = "姓名";
            ugcName.Header.VisiblePosition = 3;
            ugcName.Width = 100;
            ugcSampleNumber.DataType = typeof(decimal);
            appearance6.TextHAlignAsString = "Center";
            ugcSampleNumber.Header.Appearance = appearance6;
            ugcSampleNumber.Header.Caption = "样本量";
            ugcSampleNumber.Header.VisiblePosition = 5;
            ugcSampleNumber.Width = 80;
            ugcUnitPrice.DataType = typeof(decimal);
            appearance7.TextHAlignAsString = "Center";
            ugcUnitPrice.Header.Appearance = appearance7;
            ugcUnitPrice.Header.Caption = "单价";
            ugcUnitPrice.Header.VisiblePosition = 6;
            ugcUnitPrice.Width = 80;
            ugcBlankOutNumber.DataType = typeof(decimal);
            appearance8.TextHAlignAsString = "Center";
            ugcBlankOutNumber.Header.Appearance = appearance8;
            ugcBlankOutNumber.Header.Caption = "作废";
            ugcBlankOutNumber.Header.VisiblePosition = 7;
            ugcBlankOutNumber.Width = 80;
            appearance9.TextHAlignAsString = "Center";
            ugcRegularNumber.Header.Appearance = appearance9;
            ugcRegularNumber.Header.Caption = "合格";
            ugcRegularNumber.Header.VisiblePosition = 9;
            ugcRegularNumber.Width = 80;
            ugcShouldPay.DataType = typeof(decimal);
            appearance10.TextHAlignAsString = "Center";
            ugcShouldPay.Header.Appearance = appearance10;
            ugcShouldPay.Header.Caption = "应发";
            ugcShouldPay.Header.VisiblePosition = 11;
            ugcShouldPay.Width = 100;
            appearance45.TextHAlignAsString = "Center";
            ugcDetractTax.Header.Appearance = appearance45;
            ugcDetractTax.Header.Caption = "扣税";
            ugcDetractTax.Header.VisiblePosition = 13;
            ugcDetractOtherMoney.DataType = typeof(decimal);
            appearance46.TextHAlignAsString = "Center";
            ugcDetractOtherMoney.Header.Appearance = appearance46;
            ugcDetractOtherMoney.Header.Caption = "扣除";
            ugcDetractOtherMoney.Header.VisiblePosition = 4;
            ugcDetractOtherMoney.Width = 80;
            ugcEncourageMoney.DataType = typeof(decimal);
            appearance47.TextHAlignAsString = "Center";
            ugcEncourageMoney.Header.Appearance = appearance47;
            ugcEncourageMoney.Header.Caption = "奖金";
            ugcEncourageMoney.Header.VisiblePosition = 8;
            ugcEncourageMoney.Width = 80;
            ugcConfirePay.DataType = typeof(decimal);
            appearance48.TextHAlignAsString = "Center";
            ugcConfirePay.Header.Appearance = appearance48;
            ugcConfirePay.Header.Caption = "实发";
            ugcConfirePay.Header.VisiblePosition = 10;
            ugcConfirePay.Width = 80;
            appearance49.TextHAlignAsString = "Center";
            ugcSignAccept.Header.Appearance = appearance49;
            ugcSignAccept.Header.Caption = "签收";
            ugcSignAccept.Header.VisiblePosition = 12;
            ugcSignAccept.Width = 80;
            ugcNote.Header.Caption = "备注";
            ugcNote.Header.VisiblePosition = 14;
            ugcDealTime.Header.Caption = "开始时间";
            ugcDealTime.Header.VisiblePosition = 15;
            ugcCompleteTime.Header.Caption = "结束时间";
            ugcCompleteTime.Header.VisiblePosition = 16;
            ultraGridBand1.Columns.AddRange(new object[] {
            ugcRowID,
            ugcProjectNumber,
            ugcProjectName,
            ugcName,
            ugcSampleNumber,
            ugcUnitPrice,
            ugcBlankOutNumber,
            ugcRegularNumber,
            ugcShouldPay,
            ugcDetractTax,
            ugcDetractOtherMoney,
            ugcEncourageMoney,
            ugcConfirePay,
            ugcSignAccept,
            ugcNote,
            ugcDealTime,
            ugcCompleteTime});
            ultraGridBand1.SummaryFooterCaption = "合计：";
            this.UG1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UG1.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.UG1.DisplayLayout.InterBandSpacing = 10;
            appearance53.BackColor = System.Drawing.Color.LightYellow;
            appearance53.ForeColor = System.Drawing.Color.Blue;
            this.UG1.DisplayLayout.Override.AddRowAppearance = appearance53;
            appearance54.BackColor = System.Drawing.Color.Transparent;
            this.UG1.DisplayLayout.Override.CardAreaAppearance = appearance54;
            appearance55.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UG1.DisplayLayout.Override.CellAppearance = appearance55;
            this.UG1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.UG1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance56.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance56.ForeColor = System.Drawing.Color.Black;
            appearance56.TextHAlignAsString = "Left";
            appearance56.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.UG1.DisplayLayout.Override.HeaderAppearance = appearance56;
            this.UG1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance57.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.UG1.DisplayLayout.Override.RowAppearance = appearance57;
            appearance58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance58.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.UG1.DisplayLayout.Override.RowSelectorAppearance = appearance58;
            appearance59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance59.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance59.ForeColor = System.Drawing.Color.Black;
            this.UG1.DisplayLayout.Override.SelectedRowAppearance = appearance59;
            appearance60.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UG1.DisplayLayout.Override.SpecialRowSeparatorAppearance = appearance60;
            appearance61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            appearance61.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UG1.DisplayLayout.Override.TemplateAddRowAppearance = appearance61;
            this.UG1.DisplayLayout.Override.TemplateAddRowPrompt = "点击此处新增一行记录...";
            this.UG1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.UG1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.UG1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.UG1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UG1.DisplayLayout.UseFixedHeaders = true;
            this.UG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UG1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UG1.Location = new System.Drawing.Point(0, 0);
            this.UG1.Name = "UG1";
            this.UG1.Size = new System.Drawing.Size(1028, 594);
            this.UG1.TabIndex = 21;
            this.UG1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UG1_InitializeLayout_1);
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(0, 0);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Size = new System.Drawing.Size(100, 21);
            this.buttonEdit1.TabIndex = 0;
            // 
            // PayrollLaborMothly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 666);
            this.Controls.Add(this.tpnlTable4);
            this.Controls.Add(this.pnlTopTool);
            this.Name = "PayrollLaborMothly";
            this.Text = "访问员劳动费报表,试用版部分功能不用";
            this.Load += new System.EventHandler(this.FrmMonthReport_Load);
            this.pnlTopTool.ResumeLayout(false);
            this.pnlTopTool.PerformLayout();
            this.tpnlTable4.ResumeLayout(false);
            this.pnlTable4Title.ResumeLayout(false);
            this.pnlTable4Title.PerformLayout();
            this.pnlTable4Content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UG1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopTool;
        private System.Windows.Forms.TableLayoutPanel tpnlTable4;
        private System.Windows.Forms.Panel pnlTable4Title;
        private System.Windows.Forms.Label lblRepTitle;
        private System.Windows.Forms.Panel pnlTable4Content;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private Infragistics.Win.UltraWinGrid.UltraGrid UG1;
    }
}
