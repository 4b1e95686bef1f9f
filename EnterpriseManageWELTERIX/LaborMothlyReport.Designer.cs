using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace EnterpriseManageWELTERIX
{
    public partial class LaborMothlyReport
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderID", 0);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectNumber", 1);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectName", 2);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjectTotalMoney", 3);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FareWipe_Sum", 4);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperationWipe_Sum", 5);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Payroll_Sum", 6, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrepaidExpenses", 7);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Profit", 8);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note", 9);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EncourageDetract", 10);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SuperviseFare", 11);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tax", 12);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProfitRate", 13);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DealTime", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompleteTime", 15);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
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
            this.btnBack.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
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
            this.btnExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExport.Location = new System.Drawing.Point(736, 8);
            this.btnExport.LookAndFeel.SkinName = "Black";
            this.btnExport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 23);
            this.btnExport.TabIndex = 39;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Visible = false;
            // 
            // btnStatistic
            // 
            this.btnStatistic.Image = global::EnterpriseManageWELTERIX.Properties.Resources.statistic;
            this.btnStatistic.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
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
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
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
            this.pnlTable4Title.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
            this.lblRepTitle.Text = "公司运营月报表";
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
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.UG1.DisplayLayout.Appearance = appearance14;
            ultraGridColumn16.DataType = typeof(int);
            appearance15.TextHAlignAsString = "Center";
            ultraGridColumn16.Header.Appearance = appearance15;
            ultraGridColumn16.Header.Caption = "序号";
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.Width = 50;
            appearance17.TextHAlignAsString = "Center";
            ultraGridColumn17.Header.Appearance = appearance17;
            ultraGridColumn17.Header.Caption = "项目编号(内部)";
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.Width = 120;
            appearance19.TextHAlignAsString = "Center";
            ultraGridColumn18.Header.Appearance = appearance19;
            ultraGridColumn18.Header.Caption = "项目名称";
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.Width = 160;
            ultraGridColumn19.DataType = typeof(decimal);
            appearance21.TextHAlignAsString = "Center";
            ultraGridColumn19.Header.Appearance = appearance21;
            ultraGridColumn19.Header.Caption = "项目金额";
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn19.Width = 100;
            ultraGridColumn20.DataType = typeof(decimal);
            appearance23.TextHAlignAsString = "Center";
            ultraGridColumn20.Header.Appearance = appearance23;
            ultraGridColumn20.Header.Caption = "差旅费";
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn20.Width = 80;
            ultraGridColumn21.DataType = typeof(decimal);
            appearance25.TextHAlignAsString = "Center";
            ultraGridColumn21.Header.Appearance = appearance25;
            ultraGridColumn21.Header.Caption = "运作费";
            ultraGridColumn21.Header.VisiblePosition = 6;
            ultraGridColumn21.Width = 80;
            ultraGridColumn22.DataType = typeof(decimal);
            appearance27.TextHAlignAsString = "Center";
            ultraGridColumn22.Header.Appearance = appearance27;
            ultraGridColumn22.Header.Caption = "劳务费";
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn22.Width = 80;
            appearance29.TextHAlignAsString = "Center";
            ultraGridColumn23.Header.Appearance = appearance29;
            ultraGridColumn23.Header.Caption = "待摊费用";
            ultraGridColumn23.Header.VisiblePosition = 9;
            ultraGridColumn23.Width = 80;
            ultraGridColumn24.DataType = typeof(decimal);
            appearance31.TextHAlignAsString = "Center";
            ultraGridColumn24.Header.Appearance = appearance31;
            ultraGridColumn24.Header.Caption = "利润";
            ultraGridColumn24.Header.VisiblePosition = 11;
            ultraGridColumn24.Width = 100;
            appearance33.TextHAlignAsString = "Center";
            ultraGridColumn25.Header.Appearance = appearance33;
            ultraGridColumn25.Header.Caption = "备注";
            ultraGridColumn25.Header.VisiblePosition = 13;
            ultraGridColumn26.DataType = typeof(decimal);
            appearance35.TextHAlignAsString = "Center";
            ultraGridColumn26.Header.Appearance = appearance35;
            ultraGridColumn26.Header.Caption = "项目奖惩";
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn26.Width = 80;
            ultraGridColumn27.DataType = typeof(decimal);
            appearance37.TextHAlignAsString = "Center";
            ultraGridColumn27.Header.Appearance = appearance37;
            ultraGridColumn27.Header.Caption = "督导费";
            ultraGridColumn27.Header.VisiblePosition = 8;
            ultraGridColumn27.Width = 80;
            ultraGridColumn28.DataType = typeof(decimal);
            appearance39.TextHAlignAsString = "Center";
            ultraGridColumn28.Header.Appearance = appearance39;
            ultraGridColumn28.Header.Caption = "税费";
            ultraGridColumn28.Header.VisiblePosition = 10;
            ultraGridColumn28.Width = 80;
            appearance41.TextHAlignAsString = "Center";
            ultraGridColumn29.Header.Appearance = appearance41;
            ultraGridColumn29.Header.Caption = "利润率";
            ultraGridColumn29.Header.VisiblePosition = 12;
            ultraGridColumn29.Width = 80;
            ultraGridColumn30.Header.Caption = "开始时间";
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridColumn31.Header.Caption = "结束时间";
            ultraGridColumn31.Header.VisiblePosition = 15;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridBand9.SummaryFooterCaption = "合计：";
            this.UG1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.UG1.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.UG1.DisplayLayout.InterBandSpacing = 10;
            appearance42.BackColor = System.Drawing.Color.LightYellow;
            appearance42.ForeColor = System.Drawing.Color.Blue;
            this.UG1.DisplayLayout.Override.AddRowAppearance = appearance42;
            appearance43.BackColor = System.Drawing.Color.Transparent;
            this.UG1.DisplayLayout.Override.CardAreaAppearance = appearance43;
            appearance44.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UG1.DisplayLayout.Override.CellAppearance = appearance44;
            this.UG1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.UG1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance46.ForeColor = System.Drawing.Color.Black;
            appearance46.TextHAlignAsString = "Left";
            appearance46.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.UG1.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.UG1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance45.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.UG1.DisplayLayout.Override.RowAppearance = appearance45;
            appearance47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance47.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UG1.DisplayLayout.Override.RowSelectorAppearance = appearance47;
            appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance48.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance48.ForeColor = System.Drawing.Color.Black;
            this.UG1.DisplayLayout.Override.SelectedRowAppearance = appearance48;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UG1.DisplayLayout.Override.SpecialRowSeparatorAppearance = appearance49;
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            appearance50.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UG1.DisplayLayout.Override.TemplateAddRowAppearance = appearance50;
            this.UG1.DisplayLayout.Override.TemplateAddRowPrompt = "点击此处新增一行记录...";
            this.UG1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.UG1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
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
            // LaborMothlyReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 666);
            this.Controls.Add(this.tpnlTable4);
            this.Controls.Add(this.pnlTopTool);
            this.Name = "LaborMothlyReport";
            this.Text = "公司运营月报表,试用版部分功能不用";
            this.Load += new System.EventHandler(this.FrmMonthReport_Load);
            this.pnlTopTool.ResumeLayout(false);
            this.tpnlTable4.ResumeLayout(false);
            this.pnlTable4Title.ResumeLayout(false);
            this.pnlTable4Title.PerformLayout();
            this.pnlTable4Content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UG1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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



    }
}
