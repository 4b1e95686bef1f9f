/*
 * Lets a user edit dated messages in a grid and write the edits back through BuHomePage. On load,
 * UGDataBind fetches the rows into tableHeart and binds them to UG1, then the editing buttons go
 * to SysAuthorization. Add and delete change tableHeart only in memory; save sends its pending
 * changes to SaveHeart and reloads, and cancel checks those changes before closing.
 */
namespace EnterpriseManageWELTERIX
{
    using Common;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using BusinessRules;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class FrmHeartEveryDay : frmBaseChild
    {
        private Button btnAdd;
        private Button btnCancel;
        private Button btnDelete;
        private Button btnSave;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Replaced on each UGDataBind call, so all handlers work on the table last fetched.
        /// </summary>
        private DataTable tableHeart = new DataTable();
        private GroupBox groupBox2;
        private Label lblProjectName;
        private Label lblProjectNumber;
        private Panel pnlBudgetBottom;
        private Panel pnlBudgetTop;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private SysAuthorization mySysAuthorization = new SysAuthorization();
        private BuHomePage buHomePage = new BuHomePage();
        private UltraGrid UG1;

        public FrmHeartEveryDay()
        {
            this.InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new row has no ID and stays pending until saved.
            this.tableHeart.Rows.Add();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // GetChanges is null when nothing was added, edited or deleted since the last load, so
            // the form closes without asking.
            if (this.tableHeart.GetChanges() != null)
            {
                if (MessageBox.Show("数据已经被修改，请问是否放弃保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    base.Close();
                }
            }
            else
            {
                base.Close();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The selection is copied first, since each deletion takes its row out of it.
            foreach (UltraGridRow row in this.UG1.Selected.Rows.Cast<UltraGridRow>().ToArray())
            {
                // Rows without an ID, such as ones added but not yet saved, are passed over and
                // stay in the table.
                if (row.Cells["ID"].Value != null && !Convert.IsDBNull(row.Cells["ID"].Value))
                {
                    // CurrentRows leaves out rows already marked deleted; Delete marks the match
                    // for removal on the next save.
                    DataRow[] rowArray = this.tableHeart.Select("ID=" + row.Cells["ID"].Value.ToString(), null, DataViewRowState.CurrentRows);
                    rowArray[0].Delete();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.tableHeart.GetChanges() == null)
            {
                MessageBox.Show("对不起，数据没有发生更改！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.buHomePage.SaveHeart(this.tableHeart);
            MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Reloading replaces tableHeart with a fresh copy, which also clears its pending
            // changes.
            this.UGDataBind();
        }

        private void FrmProjectBudgetTemplate_Load(object sender, EventArgs e)
        {
            this.UGDataBind();
            // Runs after binding, passing the form name and the add, delete and save buttons.
            this.mySysAuthorization.AuthorizationControl("FrmHeartEveryDay", new IButtonControl[] { this.btnAdd, this.btnDelete, this.btnSave });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("", -1);
            UltraGridColumn column = new UltraGridColumn("OrderID", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraGridColumn column2 = new UltraGridColumn("HeartDay", 1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            UltraGridColumn column3 = new UltraGridColumn("HeartContent", 2);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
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
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox2 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.pnlBudgetBottom = new Panel();
            this.UG1 = new UltraGrid();
            this.pnlBudgetTop = new Panel();
            this.btnCancel = new Button();
            this.lblProjectName = new Label();
            this.lblProjectNumber = new Label();
            this.btnSave = new Button();
            this.btnDelete = new Button();
            this.btnAdd = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlBudgetBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.UG1).BeginInit();
            this.pnlBudgetTop.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
            this.tableLayoutPanel1.Size = new Size(892, 722);
            this.tableLayoutPanel1.TabIndex = 1;
            this.groupBox2.Controls.Add(this.tableLayoutPanel2);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(886, 716);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "寄语撰写区";
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel2.Controls.Add(this.pnlBudgetBottom, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.pnlBudgetTop, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 54f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Size = new Size(880, 696);
            this.tableLayoutPanel2.TabIndex = 0;
            this.pnlBudgetBottom.Controls.Add(this.UG1);
            this.pnlBudgetBottom.Dock = DockStyle.Fill;
            this.pnlBudgetBottom.Location = new Point(3, 57);
            this.pnlBudgetBottom.Name = "pnlBudgetBottom";
            this.pnlBudgetBottom.Size = new Size(874, 636);
            this.pnlBudgetBottom.TabIndex = 1;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.UG1.DisplayLayout.Appearance = appearance;
            column.DataType = typeof(int);
            appearance2.TextHAlignAsString = "Center";
            column.Header.Appearance = appearance2;
            column.Header.Caption = "序号";
            column.Header.VisiblePosition = 0;
            column.Width = 60;
            appearance3.TextHAlignAsString = "Center";
            column2.Header.Appearance = appearance3;
            column2.Header.Caption = "日期";
            column2.Header.VisiblePosition = 1;
            appearance4.TextHAlignAsString = "Center";
            column3.Header.Appearance = appearance4;
            column3.Header.Caption = "内容";
            column3.Header.VisiblePosition = 2;
            column3.Width = 650;
            band.Columns.AddRange(new object[] { column, column2, column3 });
            this.UG1.DisplayLayout.BandsSerializer.Add(band);
            this.UG1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            appearance5.TextHAlignAsString = "Center";
            this.UG1.DisplayLayout.CaptionAppearance = appearance5;
            this.UG1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.UG1.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance6.BackColor = SystemColors.ActiveBorder;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            appearance6.BorderColor = SystemColors.Window;
            this.UG1.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = SystemColors.GrayText;
            this.UG1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.UG1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.UG1.DisplayLayout.GroupByBox.Hidden = true;
            appearance8.BackColor = SystemColors.ControlLightLight;
            appearance8.BackColor2 = SystemColors.Control;
            appearance8.BackGradientStyle = GradientStyle.Horizontal;
            appearance8.ForeColor = SystemColors.GrayText;
            this.UG1.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.UG1.DisplayLayout.MaxColScrollRegions = 1;
            this.UG1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = SystemColors.Window;
            appearance9.ForeColor = SystemColors.ControlText;
            this.UG1.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = SystemColors.Highlight;
            appearance10.ForeColor = SystemColors.HighlightText;
            this.UG1.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.UG1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.UG1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance11.BackColor = SystemColors.Window;
            this.UG1.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = Color.Silver;
            appearance12.TextTrimming = TextTrimming.EllipsisCharacter;
            this.UG1.DisplayLayout.Override.CellAppearance = appearance12;
            this.UG1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.UG1.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = SystemColors.Control;
            appearance13.BackColor2 = SystemColors.ControlDark;
            appearance13.BackGradientAlignment = GradientAlignment.Element;
            appearance13.BackGradientStyle = GradientStyle.Horizontal;
            appearance13.BorderColor = SystemColors.Window;
            this.UG1.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.UG1.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.UG1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.UG1.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = SystemColors.Window;
            appearance15.BorderColor = Color.Silver;
            this.UG1.DisplayLayout.Override.RowAppearance = appearance15;
            appearance16.BackColor = SystemColors.ControlLight;
            this.UG1.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.UG1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.UG1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.UG1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.UG1.Dock = DockStyle.Fill;
            this.UG1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.UG1.Location = new Point(0, 0);
            this.UG1.Name = "UG1";
            this.UG1.Size = new Size(874, 636);
            this.UG1.TabIndex = 49;
            this.UG1.InitializeLayout += new InitializeLayoutEventHandler(this.UG1_InitializeLayout);
            this.pnlBudgetTop.Controls.Add(this.btnCancel);
            this.pnlBudgetTop.Controls.Add(this.lblProjectName);
            this.pnlBudgetTop.Controls.Add(this.lblProjectNumber);
            this.pnlBudgetTop.Controls.Add(this.btnSave);
            this.pnlBudgetTop.Controls.Add(this.btnDelete);
            this.pnlBudgetTop.Controls.Add(this.btnAdd);
            this.pnlBudgetTop.Dock = DockStyle.Fill;
            this.pnlBudgetTop.Location = new Point(3, 3);
            this.pnlBudgetTop.Name = "pnlBudgetTop";
            this.pnlBudgetTop.Size = new Size(874, 48);
            this.pnlBudgetTop.TabIndex = 0;
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.Location = new Point(811, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(60, 25);
            this.btnCancel.TabIndex = 29;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.lblProjectName.AutoSize = true;
            this.lblProjectName.ForeColor = SystemColors.ActiveCaption;
            this.lblProjectName.Location = new Point(309, 29);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new Size(0, 13);
            this.lblProjectName.TabIndex = 28;
            this.lblProjectNumber.AutoSize = true;
            this.lblProjectNumber.ForeColor = SystemColors.ActiveCaption;
            this.lblProjectNumber.Location = new Point(87, 29);
            this.lblProjectNumber.Name = "lblProjectNumber";
            this.lblProjectNumber.Size = new Size(0, 13);
            this.lblProjectNumber.TabIndex = 27;
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Location = new Point(745, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(60, 25);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelete.Location = new Point(679, 17);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(60, 25);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAdd.Location = new Point(613, 17);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(60, 25);
            this.btnAdd.TabIndex = 21;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(892, 722);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Name = "FrmHeartEveryDay";
            this.Text = "每日寄语";
            base.Load += new EventHandler(this.FrmProjectBudgetTemplate_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnlBudgetBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.UG1).EndInit();
            this.pnlBudgetTop.ResumeLayout(false);
            this.pnlBudgetTop.PerformLayout();
            base.ResumeLayout(false);
        }

        private void UG1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // ID is not in the designer band, so it comes from the bound table; it is hidden yet
            // still read by the delete handler.
            this.UG1.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
        }

        private void UGDataBind()
        {
            this.tableHeart = this.buHomePage.ListHeart();
            this.UG1.DataSource = this.tableHeart;
            this.UG1.DataBind();
        }
    }
}
