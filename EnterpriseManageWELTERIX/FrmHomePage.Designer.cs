namespace EnterpriseManageWELTERIX
{
    partial class FrmHomePage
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ThingsID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromPeople", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendTime", 3);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ThingsID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AcceptPeople", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SendTime", 3);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.grpNotice = new System.Windows.Forms.GroupBox();
            this.txtNotice = new System.Windows.Forms.TextBox();
            this.grpHeart = new System.Windows.Forms.GroupBox();
            this.lblHeart = new System.Windows.Forms.Label();
            this.grpWaitThings = new System.Windows.Forms.GroupBox();
            this.tabWaitThings = new System.Windows.Forms.TabControl();
            this.tpAccept = new System.Windows.Forms.TabPage();
            this.UGAccept = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtThingContent = new System.Windows.Forms.TextBox();
            this.pnlAcceptTop = new System.Windows.Forms.Panel();
            this.btnDeleteAccept = new System.Windows.Forms.Button();
            this.btnOpenAccept = new System.Windows.Forms.Button();
            this.tpSend = new System.Windows.Forms.TabPage();
            this.UGSend = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlSendTop = new System.Windows.Forms.Panel();
            this.btnDeleteSend = new System.Windows.Forms.Button();
            this.tpNew = new System.Windows.Forms.TabPage();
            this.btnSend = new System.Windows.Forms.Button();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.lblContent = new System.Windows.Forms.Label();
            this.btnSelectPeople = new System.Windows.Forms.Button();
            this.txtAcceptPeople = new System.Windows.Forms.TextBox();
            this.lblAcceptPeople = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpNotice.SuspendLayout();
            this.grpHeart.SuspendLayout();
            this.grpWaitThings.SuspendLayout();
            this.tabWaitThings.SuspendLayout();
            this.tpAccept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGAccept)).BeginInit();
            this.pnlAcceptTop.SuspendLayout();
            this.tpSend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGSend)).BeginInit();
            this.pnlSendTop.SuspendLayout();
            this.tpNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpNotice
            // 
            this.grpNotice.Controls.Add(this.txtNotice);
            this.grpNotice.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpNotice.Location = new System.Drawing.Point(0, 0);
            this.grpNotice.Name = "grpNotice";
            this.grpNotice.Size = new System.Drawing.Size(892, 130);
            this.grpNotice.TabIndex = 0;
            this.grpNotice.TabStop = false;
            this.grpNotice.Text = "公告";
            // 
            // txtNotice
            // 
            this.txtNotice.BackColor = System.Drawing.SystemColors.Window;
            this.txtNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotice.Location = new System.Drawing.Point(3, 17);
            this.txtNotice.Multiline = true;
            this.txtNotice.Name = "txtNotice";
            this.txtNotice.ReadOnly = true;
            this.txtNotice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotice.Size = new System.Drawing.Size(886, 110);
            this.txtNotice.TabIndex = 0;
            // 
            // grpHeart
            // 
            this.grpHeart.Controls.Add(this.lblHeart);
            this.grpHeart.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHeart.Location = new System.Drawing.Point(0, 130);
            this.grpHeart.Name = "grpHeart";
            this.grpHeart.Size = new System.Drawing.Size(892, 60);
            this.grpHeart.TabIndex = 1;
            this.grpHeart.TabStop = false;
            this.grpHeart.Text = "每日寄语";
            // 
            // lblHeart
            // 
            this.lblHeart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeart.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblHeart.Location = new System.Drawing.Point(3, 17);
            this.lblHeart.Name = "lblHeart";
            this.lblHeart.Size = new System.Drawing.Size(886, 40);
            this.lblHeart.TabIndex = 0;
            this.lblHeart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpWaitThings
            // 
            this.grpWaitThings.Controls.Add(this.tabWaitThings);
            this.grpWaitThings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpWaitThings.Location = new System.Drawing.Point(0, 190);
            this.grpWaitThings.Name = "grpWaitThings";
            this.grpWaitThings.Size = new System.Drawing.Size(892, 410);
            this.grpWaitThings.TabIndex = 2;
            this.grpWaitThings.TabStop = false;
            this.grpWaitThings.Text = "待办事项";
            // 
            // tabWaitThings
            // 
            this.tabWaitThings.Controls.Add(this.tpAccept);
            this.tabWaitThings.Controls.Add(this.tpSend);
            this.tabWaitThings.Controls.Add(this.tpNew);
            this.tabWaitThings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWaitThings.Location = new System.Drawing.Point(3, 17);
            this.tabWaitThings.Name = "tabWaitThings";
            this.tabWaitThings.SelectedIndex = 0;
            this.tabWaitThings.Size = new System.Drawing.Size(886, 390);
            this.tabWaitThings.TabIndex = 0;
            // 
            // tpAccept
            // 
            this.tpAccept.Controls.Add(this.UGAccept);
            this.tpAccept.Controls.Add(this.txtThingContent);
            this.tpAccept.Controls.Add(this.pnlAcceptTop);
            this.tpAccept.Location = new System.Drawing.Point(4, 22);
            this.tpAccept.Name = "tpAccept";
            this.tpAccept.Size = new System.Drawing.Size(878, 364);
            this.tpAccept.TabIndex = 0;
            this.tpAccept.Text = "收到的待办";
            this.tpAccept.UseVisualStyleBackColor = true;
            // 
            // UGAccept
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.UGAccept.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "标题";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 400;
            ultraGridColumn3.Header.Caption = "发送人";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 100;
            ultraGridColumn4.Header.Caption = "发送时间";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 150;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.UGAccept.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGAccept.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UGAccept.DisplayLayout.MaxColScrollRegions = 1;
            this.UGAccept.DisplayLayout.MaxRowScrollRegions = 1;
            this.UGAccept.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.UGAccept.DisplayLayout.Override.SelectedRowAppearance = appearance2;
            this.UGAccept.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UGAccept.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGAccept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UGAccept.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGAccept.Location = new System.Drawing.Point(0, 36);
            this.UGAccept.Name = "UGAccept";
            this.UGAccept.Size = new System.Drawing.Size(878, 208);
            this.UGAccept.TabIndex = 1;
            this.UGAccept.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UG_InitializeLayout);
            // 
            // txtThingContent
            // 
            this.txtThingContent.BackColor = System.Drawing.SystemColors.Window;
            this.txtThingContent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtThingContent.Location = new System.Drawing.Point(0, 244);
            this.txtThingContent.Multiline = true;
            this.txtThingContent.Name = "txtThingContent";
            this.txtThingContent.ReadOnly = true;
            this.txtThingContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtThingContent.Size = new System.Drawing.Size(878, 120);
            this.txtThingContent.TabIndex = 2;
            // 
            // pnlAcceptTop
            // 
            this.pnlAcceptTop.Controls.Add(this.btnDeleteAccept);
            this.pnlAcceptTop.Controls.Add(this.btnOpenAccept);
            this.pnlAcceptTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAcceptTop.Location = new System.Drawing.Point(0, 0);
            this.pnlAcceptTop.Name = "pnlAcceptTop";
            this.pnlAcceptTop.Size = new System.Drawing.Size(878, 36);
            this.pnlAcceptTop.TabIndex = 0;
            // 
            // btnDeleteAccept
            // 
            this.btnDeleteAccept.Location = new System.Drawing.Point(75, 7);
            this.btnDeleteAccept.Name = "btnDeleteAccept";
            this.btnDeleteAccept.Size = new System.Drawing.Size(60, 23);
            this.btnDeleteAccept.TabIndex = 1;
            this.btnDeleteAccept.Text = "删除(&D)";
            this.btnDeleteAccept.UseVisualStyleBackColor = true;
            this.btnDeleteAccept.Click += new System.EventHandler(this.btnDeleteAccept_Click);
            // 
            // btnOpenAccept
            // 
            this.btnOpenAccept.Location = new System.Drawing.Point(9, 7);
            this.btnOpenAccept.Name = "btnOpenAccept";
            this.btnOpenAccept.Size = new System.Drawing.Size(60, 23);
            this.btnOpenAccept.TabIndex = 0;
            this.btnOpenAccept.Text = "查看(&O)";
            this.btnOpenAccept.UseVisualStyleBackColor = true;
            this.btnOpenAccept.Click += new System.EventHandler(this.btnOpenAccept_Click);
            // 
            // tpSend
            // 
            this.tpSend.Controls.Add(this.UGSend);
            this.tpSend.Controls.Add(this.pnlSendTop);
            this.tpSend.Location = new System.Drawing.Point(4, 22);
            this.tpSend.Name = "tpSend";
            this.tpSend.Size = new System.Drawing.Size(878, 364);
            this.tpSend.TabIndex = 1;
            this.tpSend.Text = "发出的待办";
            this.tpSend.UseVisualStyleBackColor = true;
            // 
            // UGSend
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.UGSend.DisplayLayout.Appearance = appearance3;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn6.Header.Caption = "标题";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 400;
            ultraGridColumn7.Header.Caption = "接收人";
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 200;
            ultraGridColumn8.Header.Caption = "发送时间";
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Width = 150;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.UGSend.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UGSend.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UGSend.DisplayLayout.MaxColScrollRegions = 1;
            this.UGSend.DisplayLayout.MaxRowScrollRegions = 1;
            this.UGSend.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.UGSend.DisplayLayout.Override.SelectedRowAppearance = appearance4;
            this.UGSend.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UGSend.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UGSend.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGSend.Location = new System.Drawing.Point(0, 36);
            this.UGSend.Name = "UGSend";
            this.UGSend.Size = new System.Drawing.Size(878, 328);
            this.UGSend.TabIndex = 1;
            this.UGSend.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UG_InitializeLayout);
            // 
            // pnlSendTop
            // 
            this.pnlSendTop.Controls.Add(this.btnDeleteSend);
            this.pnlSendTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSendTop.Location = new System.Drawing.Point(0, 0);
            this.pnlSendTop.Name = "pnlSendTop";
            this.pnlSendTop.Size = new System.Drawing.Size(878, 36);
            this.pnlSendTop.TabIndex = 0;
            // 
            // btnDeleteSend
            // 
            this.btnDeleteSend.Location = new System.Drawing.Point(9, 7);
            this.btnDeleteSend.Name = "btnDeleteSend";
            this.btnDeleteSend.Size = new System.Drawing.Size(60, 23);
            this.btnDeleteSend.TabIndex = 0;
            this.btnDeleteSend.Text = "删除(&D)";
            this.btnDeleteSend.UseVisualStyleBackColor = true;
            this.btnDeleteSend.Click += new System.EventHandler(this.btnDeleteSend_Click);
            // 
            // tpNew
            // 
            this.tpNew.Controls.Add(this.btnSend);
            this.tpNew.Controls.Add(this.txtContent);
            this.tpNew.Controls.Add(this.lblContent);
            this.tpNew.Controls.Add(this.btnSelectPeople);
            this.tpNew.Controls.Add(this.txtAcceptPeople);
            this.tpNew.Controls.Add(this.lblAcceptPeople);
            this.tpNew.Controls.Add(this.txtTitle);
            this.tpNew.Controls.Add(this.lblTitle);
            this.tpNew.Location = new System.Drawing.Point(4, 22);
            this.tpNew.Name = "tpNew";
            this.tpNew.Size = new System.Drawing.Size(878, 364);
            this.tpNew.TabIndex = 2;
            this.tpNew.Text = "新建待办";
            this.tpNew.UseVisualStyleBackColor = true;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(15, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(53, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标  题：";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(74, 14);
            this.txtTitle.MaxLength = 200;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(500, 21);
            this.txtTitle.TabIndex = 1;
            // 
            // lblAcceptPeople
            // 
            this.lblAcceptPeople.AutoSize = true;
            this.lblAcceptPeople.Location = new System.Drawing.Point(15, 49);
            this.lblAcceptPeople.Name = "lblAcceptPeople";
            this.lblAcceptPeople.Size = new System.Drawing.Size(53, 12);
            this.lblAcceptPeople.TabIndex = 2;
            this.lblAcceptPeople.Text = "接收人：";
            // 
            // txtAcceptPeople
            // 
            this.txtAcceptPeople.BackColor = System.Drawing.SystemColors.Window;
            this.txtAcceptPeople.Location = new System.Drawing.Point(74, 45);
            this.txtAcceptPeople.Name = "txtAcceptPeople";
            this.txtAcceptPeople.ReadOnly = true;
            this.txtAcceptPeople.Size = new System.Drawing.Size(434, 21);
            this.txtAcceptPeople.TabIndex = 3;
            // 
            // btnSelectPeople
            // 
            this.btnSelectPeople.Location = new System.Drawing.Point(514, 44);
            this.btnSelectPeople.Name = "btnSelectPeople";
            this.btnSelectPeople.Size = new System.Drawing.Size(60, 23);
            this.btnSelectPeople.TabIndex = 4;
            this.btnSelectPeople.Text = "选择...";
            this.btnSelectPeople.UseVisualStyleBackColor = true;
            this.btnSelectPeople.Click += new System.EventHandler(this.btnSelectPeople_Click);
            // 
            // lblContent
            // 
            this.lblContent.AutoSize = true;
            this.lblContent.Location = new System.Drawing.Point(15, 80);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(53, 12);
            this.lblContent.TabIndex = 5;
            this.lblContent.Text = "内  容：";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(74, 76);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContent.Size = new System.Drawing.Size(500, 200);
            this.txtContent.TabIndex = 6;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(514, 290);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(60, 23);
            this.btnSend.TabIndex = 7;
            this.btnSend.Text = "发送(&S)";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // FrmHomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 600);
            this.Controls.Add(this.grpWaitThings);
            this.Controls.Add(this.grpHeart);
            this.Controls.Add(this.grpNotice);
            this.Name = "FrmHomePage";
            this.Text = "首页";
            this.Load += new System.EventHandler(this.FrmHomePage_Load);
            this.grpNotice.ResumeLayout(false);
            this.grpNotice.PerformLayout();
            this.grpHeart.ResumeLayout(false);
            this.grpWaitThings.ResumeLayout(false);
            this.tabWaitThings.ResumeLayout(false);
            this.tpAccept.ResumeLayout(false);
            this.tpAccept.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGAccept)).EndInit();
            this.pnlAcceptTop.ResumeLayout(false);
            this.tpSend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGSend)).EndInit();
            this.pnlSendTop.ResumeLayout(false);
            this.tpNew.ResumeLayout(false);
            this.tpNew.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpNotice;
        private System.Windows.Forms.TextBox txtNotice;
        private System.Windows.Forms.GroupBox grpHeart;
        private System.Windows.Forms.Label lblHeart;
        private System.Windows.Forms.GroupBox grpWaitThings;
        private System.Windows.Forms.TabControl tabWaitThings;
        private System.Windows.Forms.TabPage tpAccept;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGAccept;
        private System.Windows.Forms.TextBox txtThingContent;
        private System.Windows.Forms.Panel pnlAcceptTop;
        private System.Windows.Forms.Button btnDeleteAccept;
        private System.Windows.Forms.Button btnOpenAccept;
        private System.Windows.Forms.TabPage tpSend;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGSend;
        private System.Windows.Forms.Panel pnlSendTop;
        private System.Windows.Forms.Button btnDeleteSend;
        private System.Windows.Forms.TabPage tpNew;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Label lblContent;
        private System.Windows.Forms.Button btnSelectPeople;
        private System.Windows.Forms.TextBox txtAcceptPeople;
        private System.Windows.Forms.Label lblAcceptPeople;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblTitle;
    }
}
