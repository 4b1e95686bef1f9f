namespace EnterpriseManageWELTERIX
{
    partial class FrmSetPurview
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OID", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserCode", 1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName", 2);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserSex", 3);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Department", 4);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserType", 5);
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
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.tpnlTable4 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTable4Title = new System.Windows.Forms.Panel();
            this.lblRepTitle = new System.Windows.Forms.Label();
            this.pnl1Bottom = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.SplitContainer();
            this.UG1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tpnl2Right = new System.Windows.Forms.TableLayoutPanel();
            this.pnl2RightTop = new System.Windows.Forms.Panel();
            this.chkAllExpand = new System.Windows.Forms.CheckBox();
            this.chkAllChecked = new System.Windows.Forms.CheckBox();
            this.pnl2RightBottom = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.pnlTopTool.SuspendLayout();
            this.tpnlTable4.SuspendLayout();
            this.pnlTable4Title.SuspendLayout();
            this.pnl1Bottom.SuspendLayout();
            this.splitter1.Panel1.SuspendLayout();
            this.splitter1.Panel2.SuspendLayout();
            this.splitter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UG1)).BeginInit();
            this.tpnl2Right.SuspendLayout();
            this.pnl2RightTop.SuspendLayout();
            this.pnl2RightBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopTool
            // 
            this.pnlTopTool.Controls.Add(this.btnSave);
            this.pnlTopTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopTool.Location = new System.Drawing.Point(0, 0);
            this.pnlTopTool.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.pnlTopTool.Name = "pnlTopTool";
            this.pnlTopTool.Size = new System.Drawing.Size(892, 36);
            this.pnlTopTool.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = global::EnterpriseManageWELTERIX.Properties.Resources.save;
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(815, 10);
            this.btnSave.LookAndFeel.SkinName = "Black";
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 38;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tpnlTable4
            // 
            this.tpnlTable4.ColumnCount = 1;
            this.tpnlTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpnlTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpnlTable4.Controls.Add(this.pnlTable4Title, 0, 0);
            this.tpnlTable4.Controls.Add(this.pnl1Bottom, 0, 1);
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
            this.lblRepTitle.Size = new System.Drawing.Size(67, 14);
            this.lblRepTitle.TabIndex = 57;
            this.lblRepTitle.Text = "权限设置";
            // 
            // pnl1Bottom
            // 
            this.pnl1Bottom.Controls.Add(this.splitter1);
            this.pnl1Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl1Bottom.Location = new System.Drawing.Point(0, 30);
            this.pnl1Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnl1Bottom.Name = "pnl1Bottom";
            this.pnl1Bottom.Size = new System.Drawing.Size(892, 600);
            this.pnl1Bottom.TabIndex = 7;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            // 
            // splitter1.Panel1
            // 
            this.splitter1.Panel1.Controls.Add(this.UG1);
            // 
            // splitter1.Panel2
            // 
            this.splitter1.Panel2.Controls.Add(this.tpnl2Right);
            this.splitter1.Size = new System.Drawing.Size(892, 600);
            this.splitter1.SplitterDistance = 586;
            this.splitter1.SplitterWidth = 8;
            this.splitter1.TabIndex = 0;
            // 
            // UG1
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UG1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.DataType = typeof(int);
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "ID";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 60;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn2.Header.Appearance = appearance3;
            ultraGridColumn2.Header.Caption = "帐号";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 110;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn3.Header.Appearance = appearance4;
            ultraGridColumn3.Header.Caption = "姓名";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 110;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn4.Header.Appearance = appearance5;
            ultraGridColumn4.Header.Caption = "性别";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 50;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn5.Header.Appearance = appearance6;
            ultraGridColumn5.Header.Caption = "部门";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 110;
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn6.Header.Appearance = appearance7;
            ultraGridColumn6.Header.Caption = "用户类别";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand1.SummaryFooterCaption = "合计：";
            this.UG1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UG1.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.UG1.DisplayLayout.InterBandSpacing = 10;
            appearance8.BackColor = System.Drawing.Color.LightYellow;
            appearance8.ForeColor = System.Drawing.Color.Blue;
            this.UG1.DisplayLayout.Override.AddRowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.UG1.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UG1.DisplayLayout.Override.CellAppearance = appearance10;
            this.UG1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.UG1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.Black;
            appearance11.TextHAlignAsString = "Left";
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.UG1.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.UG1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.UG1.DisplayLayout.Override.RowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UG1.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.UG1.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UG1.DisplayLayout.Override.SpecialRowSeparatorAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UG1.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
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
            this.UG1.Size = new System.Drawing.Size(586, 600);
            this.UG1.TabIndex = 22;
            this.UG1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.UG1_AfterSelectChange);
            // 
            // tpnl2Right
            // 
            this.tpnl2Right.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tpnl2Right.ColumnCount = 1;
            this.tpnl2Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpnl2Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpnl2Right.Controls.Add(this.pnl2RightTop, 0, 0);
            this.tpnl2Right.Controls.Add(this.pnl2RightBottom, 0, 1);
            this.tpnl2Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpnl2Right.Location = new System.Drawing.Point(0, 0);
            this.tpnl2Right.Name = "tpnl2Right";
            this.tpnl2Right.RowCount = 2;
            this.tpnl2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.333333F));
            this.tpnl2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.66666F));
            this.tpnl2Right.Size = new System.Drawing.Size(298, 600);
            this.tpnl2Right.TabIndex = 2;
            // 
            // pnl2RightTop
            // 
            this.pnl2RightTop.BackColor = System.Drawing.SystemColors.Window;
            this.pnl2RightTop.Controls.Add(this.chkAllExpand);
            this.pnl2RightTop.Controls.Add(this.chkAllChecked);
            this.pnl2RightTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl2RightTop.Location = new System.Drawing.Point(0, 0);
            this.pnl2RightTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnl2RightTop.Name = "pnl2RightTop";
            this.pnl2RightTop.Size = new System.Drawing.Size(298, 32);
            this.pnl2RightTop.TabIndex = 0;
            // 
            // chkAllExpand
            // 
            this.chkAllExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllExpand.AutoSize = true;
            this.chkAllExpand.Location = new System.Drawing.Point(163, 9);
            this.chkAllExpand.Name = "chkAllExpand";
            this.chkAllExpand.Size = new System.Drawing.Size(102, 16);
            this.chkAllExpand.TabIndex = 1;
            this.chkAllExpand.Text = "全展开/全折叠";
            this.chkAllExpand.UseVisualStyleBackColor = true;
            this.chkAllExpand.CheckedChanged += new System.EventHandler(this.chkAllExpand_CheckedChanged);
            // 
            // chkAllChecked
            // 
            this.chkAllChecked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllChecked.AutoSize = true;
            this.chkAllChecked.Location = new System.Drawing.Point(45, 9);
            this.chkAllChecked.Name = "chkAllChecked";
            this.chkAllChecked.Size = new System.Drawing.Size(90, 16);
            this.chkAllChecked.TabIndex = 0;
            this.chkAllChecked.Text = "全选/全不选";
            this.chkAllChecked.UseVisualStyleBackColor = true;
            this.chkAllChecked.CheckedChanged += new System.EventHandler(this.chkAllChecked_CheckedChanged);
            // 
            // pnl2RightBottom
            // 
            this.pnl2RightBottom.Controls.Add(this.treeView1);
            this.pnl2RightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl2RightBottom.Location = new System.Drawing.Point(0, 32);
            this.pnl2RightBottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnl2RightBottom.Name = "pnl2RightBottom";
            this.pnl2RightBottom.Size = new System.Drawing.Size(298, 568);
            this.pnl2RightBottom.TabIndex = 1;
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(298, 568);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // FrmSetPurview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 666);
            this.Controls.Add(this.tpnlTable4);
            this.Controls.Add(this.pnlTopTool);
            this.Name = "FrmSetPurview";
            this.Text = "权限设置";
            this.Load += new System.EventHandler(this.FrmSetPurview_Load);
            this.pnlTopTool.ResumeLayout(false);
            this.tpnlTable4.ResumeLayout(false);
            this.pnlTable4Title.ResumeLayout(false);
            this.pnlTable4Title.PerformLayout();
            this.pnl1Bottom.ResumeLayout(false);
            this.splitter1.Panel1.ResumeLayout(false);
            this.splitter1.Panel2.ResumeLayout(false);
            this.splitter1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UG1)).EndInit();
            this.tpnl2Right.ResumeLayout(false);
            this.pnl2RightTop.ResumeLayout(false);
            this.pnl2RightTop.PerformLayout();
            this.pnl2RightBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlTopTool;
        private System.Windows.Forms.TableLayoutPanel tpnlTable4;
        private System.Windows.Forms.Panel pnlTable4Title;
        private System.Windows.Forms.Label lblRepTitle;
        private System.Windows.Forms.Panel pnl1Bottom;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.SplitContainer splitter1;
        private Infragistics.Win.UltraWinGrid.UltraGrid UG1;
        private System.Windows.Forms.TableLayoutPanel tpnl2Right;
        private System.Windows.Forms.Panel pnl2RightTop;
        private System.Windows.Forms.Panel pnl2RightBottom;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.CheckBox chkAllExpand;
        private System.Windows.Forms.CheckBox chkAllChecked;
    }
}
