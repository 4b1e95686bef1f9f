namespace EnterpriseManageWELTERIX
{
    partial class frmMDI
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMDI));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuSystemManage = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmUserManage = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmSetPurview = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSystemManage = new System.Windows.Forms.ToolStripSeparator();
            this.ddmPwdModify = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProjectManage = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmProjectEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCostWipe = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmFareWipe = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmLocalWipe = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmPayrollWipe = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAccountStatistic = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmMonthYGYJ = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmMonthReport = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmYearReport = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmMonthFWYPayroll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDictionaryManage = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmProjectType = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmCity = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmProjectBudgetTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ddmNotice = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmHeart = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ddmAboutUs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbtnHomepage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnProjectEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnFareWipe = new System.Windows.Forms.ToolStripButton();
            this.tbtnLocalWipe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnMonthPayroll = new System.Windows.Forms.ToolStripButton();
            this.tbtnMonthYGYJ = new System.Windows.Forms.ToolStripButton();
            this.tbtnMonthReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.tbtnShutdown = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.slblOpenFormNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblCurrentFormName = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblNull = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblYH = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.notyItemOpenMain = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.notyItemOpenExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSystemManage,
            this.menuProjectManage,
            this.menuCostWipe,
            this.menuAccountStatistic,
            this.menuDictionaryManage,
            this.menuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(992, 25);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuSystemManage
            // 
            this.menuSystemManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddmUserManage,
            this.ddmSetPurview,
            this.tssSystemManage,
            this.ddmPwdModify,
            this.ddmExit});
            this.menuSystemManage.Name = "menuSystemManage";
            this.menuSystemManage.Size = new System.Drawing.Size(87, 21);
            this.menuSystemManage.Text = " 系统管理(&S)";
            // 
            // ddmUserManage
            // 
            this.ddmUserManage.Name = "ddmUserManage";
            this.ddmUserManage.Size = new System.Drawing.Size(141, 22);
            this.ddmUserManage.Text = "用户管理(&U)";
            this.ddmUserManage.Click += new System.EventHandler(this.ddmUserManage_Click);
            // 
            // ddmSetPurview
            // 
            this.ddmSetPurview.Name = "ddmSetPurview";
            this.ddmSetPurview.Size = new System.Drawing.Size(141, 22);
            this.ddmSetPurview.Text = "权限设置(&P)";
            this.ddmSetPurview.Click += new System.EventHandler(this.ddmSetPurview_Click);
            // 
            // tssSystemManage
            // 
            this.tssSystemManage.Name = "tssSystemManage";
            this.tssSystemManage.Size = new System.Drawing.Size(138, 6);
            // 
            // ddmPwdModify
            // 
            this.ddmPwdModify.Name = "ddmPwdModify";
            this.ddmPwdModify.Size = new System.Drawing.Size(141, 22);
            this.ddmPwdModify.Text = "密码更改(&P)";
            this.ddmPwdModify.Click += new System.EventHandler(this.ddmPwdModify_Click);
            // 
            // ddmExit
            // 
            this.ddmExit.Name = "ddmExit";
            this.ddmExit.Size = new System.Drawing.Size(141, 22);
            this.ddmExit.Text = "退出(&E)";
            this.ddmExit.Click += new System.EventHandler(this.tbtnShutdown_Click);
            // 
            // menuProjectManage
            // 
            this.menuProjectManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddmProjectEdit});
            this.menuProjectManage.Name = "menuProjectManage";
            this.menuProjectManage.Size = new System.Drawing.Size(83, 21);
            this.menuProjectManage.Text = "项目管理(&P)";
            // 
            // ddmProjectEdit
            // 
            this.ddmProjectEdit.Name = "ddmProjectEdit";
            this.ddmProjectEdit.Size = new System.Drawing.Size(140, 22);
            this.ddmProjectEdit.Text = "项目建立(&C)";
            this.ddmProjectEdit.Click += new System.EventHandler(this.ddmProjectEdit_Click);
            // 
            // menuCostWipe
            // 
            this.menuCostWipe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddmFareWipe,
            this.ddmLocalWipe,
            this.ddmPayrollWipe});
            this.menuCostWipe.Name = "menuCostWipe";
            this.menuCostWipe.Size = new System.Drawing.Size(88, 21);
            this.menuCostWipe.Text = "费用报销(&W)";
            // 
            // ddmFareWipe
            // 
            this.ddmFareWipe.Name = "ddmFareWipe";
            this.ddmFareWipe.Size = new System.Drawing.Size(163, 22);
            this.ddmFareWipe.Text = "异地项目报销(&T)";
            this.ddmFareWipe.Click += new System.EventHandler(this.ddmFareWipe_Click);
            // 
            // ddmLocalWipe
            // 
            this.ddmLocalWipe.Name = "ddmLocalWipe";
            this.ddmLocalWipe.Size = new System.Drawing.Size(163, 22);
            this.ddmLocalWipe.Text = "本地项目报销(&L)";
            this.ddmLocalWipe.Click += new System.EventHandler(this.ddmLocalWipe_Click);
            // 
            // ddmPayrollWipe
            // 
            this.ddmPayrollWipe.Name = "ddmPayrollWipe";
            this.ddmPayrollWipe.Size = new System.Drawing.Size(163, 22);
            this.ddmPayrollWipe.Text = "本地劳务费(&P)";
            this.ddmPayrollWipe.Click += new System.EventHandler(this.ddmPayrollWipe_Click);
            // 
            // menuAccountStatistic
            // 
            this.menuAccountStatistic.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddmMonthYGYJ,
            this.ddmMonthReport,
            this.ddmYearReport,
            this.ddmMonthFWYPayroll});
            this.menuAccountStatistic.Name = "menuAccountStatistic";
            this.menuAccountStatistic.Size = new System.Drawing.Size(83, 21);
            this.menuAccountStatistic.Text = "结算统计(&T)";
            // 
            // ddmMonthYGYJ
            // 
            this.ddmMonthYGYJ.Name = "ddmMonthYGYJ";
            this.ddmMonthYGYJ.Size = new System.Drawing.Size(184, 22);
            this.ddmMonthYGYJ.Text = "员工业绩汇总表";
            this.ddmMonthYGYJ.Click += new System.EventHandler(this.ddmMonthYGYJ_Click);
            // 
            // ddmMonthReport
            // 
            this.ddmMonthReport.Name = "ddmMonthReport";
            this.ddmMonthReport.Size = new System.Drawing.Size(184, 22);
            this.ddmMonthReport.Text = "公司运营情况月报表";
            this.ddmMonthReport.Click += new System.EventHandler(this.ddmMonthReport_Click);
            // 
            // ddmYearReport
            // 
            this.ddmYearReport.Name = "ddmYearReport";
            this.ddmYearReport.Size = new System.Drawing.Size(184, 22);
            this.ddmYearReport.Text = "财务年终汇总表";
            this.ddmYearReport.Click += new System.EventHandler(this.ddmYearReport_Click);
            // 
            // ddmMonthFWYPayroll
            // 
            this.ddmMonthFWYPayroll.Name = "ddmMonthFWYPayroll";
            this.ddmMonthFWYPayroll.Size = new System.Drawing.Size(184, 22);
            this.ddmMonthFWYPayroll.Text = "访问员劳务费统计";
            this.ddmMonthFWYPayroll.Click += new System.EventHandler(this.LaborReport_Click);
            // 
            // menuDictionaryManage
            // 
            this.menuDictionaryManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddmProjectType,
            this.ddmCity,
            this.ddmProjectBudgetTemplate,
            this.toolStripSeparator2,
            this.ddmNotice,
            this.ddmHeart});
            this.menuDictionaryManage.Name = "menuDictionaryManage";
            this.menuDictionaryManage.Size = new System.Drawing.Size(88, 21);
            this.menuDictionaryManage.Text = "基本设置(&M)";
            // 
            // ddmProjectType
            // 
            this.ddmProjectType.Name = "ddmProjectType";
            this.ddmProjectType.Size = new System.Drawing.Size(152, 22);
            this.ddmProjectType.Text = "项目类型(&T)";
            this.ddmProjectType.Click += new System.EventHandler(this.ddmProjectType_Click);
            // 
            // ddmCity
            // 
            this.ddmCity.Name = "ddmCity";
            this.ddmCity.Size = new System.Drawing.Size(152, 22);
            this.ddmCity.Text = "执行城市(&C)";
            this.ddmCity.Click += new System.EventHandler(this.ddmCity_Click);
            // 
            // ddmProjectBudgetTemplate
            // 
            this.ddmProjectBudgetTemplate.Name = "ddmProjectBudgetTemplate";
            this.ddmProjectBudgetTemplate.Size = new System.Drawing.Size(152, 22);
            this.ddmProjectBudgetTemplate.Text = "预算模板(&B)";
            this.ddmProjectBudgetTemplate.Click += new System.EventHandler(this.ddmProjectBudgetTemplate_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // ddmNotice
            // 
            this.ddmNotice.Name = "ddmNotice";
            this.ddmNotice.Size = new System.Drawing.Size(152, 22);
            this.ddmNotice.Text = "公告发布(&N)";
            this.ddmNotice.Click += new System.EventHandler(this.ddmNotice_Click);
            // 
            // ddmHeart
            // 
            this.ddmHeart.Name = "ddmHeart";
            this.ddmHeart.Size = new System.Drawing.Size(152, 22);
            this.ddmHeart.Text = "每日寄语(&H)";
            this.ddmHeart.Click += new System.EventHandler(this.ddmHeart_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddmAboutUs});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(61, 21);
            this.menuHelp.Text = "帮助(&H)";
            // 
            // ddmAboutUs
            // 
            this.ddmAboutUs.Name = "ddmAboutUs";
            this.ddmAboutUs.Size = new System.Drawing.Size(100, 22);
            this.ddmAboutUs.Text = "关于";
            this.ddmAboutUs.Click += new System.EventHandler(this.ddmAboutUs_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AllowItemReorder = true;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new System.Drawing.Font("新宋体", 9F);
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(30, 25);
            this.toolStrip1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnHomepage,
            this.toolStripSeparator5,
            this.tbtnProjectEdit,
            this.tbtnFareWipe,
            this.tbtnLocalWipe,
            this.toolStripSeparator3,
            this.tbtnMonthPayroll,
            this.tbtnMonthYGYJ,
            this.tbtnMonthReport,
            this.toolStripSeparator1,
            this.toolStripButton10,
            this.tbtnShutdown});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 30);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbtnHomepage
            // 
            this.tbtnHomepage.Image = global::EnterpriseManageWELTERIX.Properties.Resources.picHome;
            this.tbtnHomepage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnHomepage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnHomepage.Name = "tbtnHomepage";
            this.tbtnHomepage.Size = new System.Drawing.Size(57, 27);
            this.tbtnHomepage.Text = "首页";
            this.tbtnHomepage.Click += new System.EventHandler(this.tbtnHomepage_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 30);
            // 
            // tbtnProjectEdit
            // 
            this.tbtnProjectEdit.Image = global::EnterpriseManageWELTERIX.Properties.Resources.picProject;
            this.tbtnProjectEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnProjectEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnProjectEdit.Name = "tbtnProjectEdit";
            this.tbtnProjectEdit.Size = new System.Drawing.Size(81, 27);
            this.tbtnProjectEdit.Text = "项目建立";
            this.tbtnProjectEdit.Click += new System.EventHandler(this.tbtnProjectEdit_Click);
            // 
            // tbtnFareWipe
            // 
            this.tbtnFareWipe.Image = global::EnterpriseManageWELTERIX.Properties.Resources.picOutWork;
            this.tbtnFareWipe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnFareWipe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnFareWipe.Name = "tbtnFareWipe";
            this.tbtnFareWipe.Size = new System.Drawing.Size(105, 27);
            this.tbtnFareWipe.Text = "异地项目报销";
            this.tbtnFareWipe.Click += new System.EventHandler(this.tbtnFareWipe_Click);
            // 
            // tbtnLocalWipe
            // 
            this.tbtnLocalWipe.Image = global::EnterpriseManageWELTERIX.Properties.Resources.picPayroll;
            this.tbtnLocalWipe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnLocalWipe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnLocalWipe.Name = "tbtnLocalWipe";
            this.tbtnLocalWipe.Size = new System.Drawing.Size(105, 27);
            this.tbtnLocalWipe.Text = "本地项目报销";
            this.tbtnLocalWipe.Click += new System.EventHandler(this.tbtnLocalWipe_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // tbtnMonthPayroll
            // 
            this.tbtnMonthPayroll.Image = global::EnterpriseManageWELTERIX.Properties.Resources.picMonthReport;
            this.tbtnMonthPayroll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnMonthPayroll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnMonthPayroll.Name = "tbtnMonthPayroll";
            this.tbtnMonthPayroll.Size = new System.Drawing.Size(105, 27);
            this.tbtnMonthPayroll.Text = "访问员劳务费";
            this.tbtnMonthPayroll.Click += new System.EventHandler(this.tbtnMonthPayroll_Click);
            // 
            // tbtnMonthYGYJ
            // 
            this.tbtnMonthYGYJ.Image = global::EnterpriseManageWELTERIX.Properties.Resources.picYearReport;
            this.tbtnMonthYGYJ.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnMonthYGYJ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnMonthYGYJ.Name = "tbtnMonthYGYJ";
            this.tbtnMonthYGYJ.Size = new System.Drawing.Size(117, 27);
            this.tbtnMonthYGYJ.Text = "员工业绩汇总表";
            this.tbtnMonthYGYJ.Click += new System.EventHandler(this.tbtnMonthYGYJ_Click);
            // 
            // tbtnMonthReport
            // 
            this.tbtnMonthReport.Image = global::EnterpriseManageWELTERIX.Properties.Resources.picDayReport;
            this.tbtnMonthReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnMonthReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnMonthReport.Name = "tbtnMonthReport";
            this.tbtnMonthReport.Size = new System.Drawing.Size(117, 27);
            this.tbtnMonthReport.Text = "公司运营月报表";
            this.tbtnMonthReport.Click += new System.EventHandler(this.tbtnMonthReport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = global::EnterpriseManageWELTERIX.Properties.Resources.Help;
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(63, 28);
            this.toolStripButton10.Text = "帮助 ";
            // 
            // tbtnShutdown
            // 
            this.tbtnShutdown.Image = global::EnterpriseManageWELTERIX.Properties.Resources.PicShutdown;
            this.tbtnShutdown.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnShutdown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnShutdown.Name = "tbtnShutdown";
            this.tbtnShutdown.Size = new System.Drawing.Size(55, 27);
            this.tbtnShutdown.Text = "关闭";
            this.tbtnShutdown.Click += new System.EventHandler(this.tbtnShutdown_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slblOpenFormNum,
            this.slblCurrentFormName,
            this.slblNull,
            this.slblYH,
            this.slblUserName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 711);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(992, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.SizeChanged += new System.EventHandler(this.statusStrip1_SizeChanged);
            // 
            // slblOpenFormNum
            // 
            this.slblOpenFormNum.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.slblOpenFormNum.Name = "slblOpenFormNum";
            this.slblOpenFormNum.Size = new System.Drawing.Size(87, 17);
            this.slblOpenFormNum.Text = "共打开0个窗体";
            // 
            // slblCurrentFormName
            // 
            this.slblCurrentFormName.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.slblCurrentFormName.Name = "slblCurrentFormName";
            this.slblCurrentFormName.Size = new System.Drawing.Size(68, 17);
            this.slblCurrentFormName.Text = "当前主窗口";
            // 
            // slblNull
            // 
            this.slblNull.AutoSize = false;
            this.slblNull.Name = "slblNull";
            this.slblNull.Size = new System.Drawing.Size(100, 17);
            // 
            // slblYH
            // 
            this.slblYH.Name = "slblYH";
            this.slblYH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.slblYH.Size = new System.Drawing.Size(68, 17);
            this.slblYH.Text = "当前用户：";
            this.slblYH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slblUserName
            // 
            this.slblUserName.AutoSize = false;
            this.slblUserName.Name = "slblUserName";
            this.slblUserName.Size = new System.Drawing.Size(100, 17);
            this.slblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "蓝海市场调研项目管理信息系统";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.notyItemOpenMain,
            this.toolStripSeparator4,
            this.notyItemOpenExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 54);
            // 
            // notyItemOpenMain
            // 
            this.notyItemOpenMain.Name = "notyItemOpenMain";
            this.notyItemOpenMain.Size = new System.Drawing.Size(136, 22);
            this.notyItemOpenMain.Text = "打开主窗体";
            this.notyItemOpenMain.Click += new System.EventHandler(this.notyItemOpenMain_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(133, 6);
            // 
            // notyItemOpenExit
            // 
            this.notyItemOpenExit.Name = "notyItemOpenExit";
            this.notyItemOpenExit.Size = new System.Drawing.Size(136, 22);
            this.notyItemOpenExit.Text = "退出";
            this.notyItemOpenExit.Click += new System.EventHandler(this.notyItemOpenExit_Click);
            // 
            // frmMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 733);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMDI";
            this.Text = "市场信息咨询项目管理信息系统V1.1[试用版]";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMDI_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMDI_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuSystemManage;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem ddmAboutUs;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem ddmPwdModify;
        private System.Windows.Forms.ToolStripMenuItem ddmExit;
        private System.Windows.Forms.ToolStripMenuItem menuProjectManage;
        private System.Windows.Forms.ToolStripMenuItem menuCostWipe;
        private System.Windows.Forms.ToolStripMenuItem menuAccountStatistic;
        private System.Windows.Forms.ToolStripMenuItem ddmProjectEdit;
        private System.Windows.Forms.ToolStripMenuItem ddmFareWipe;
        private System.Windows.Forms.ToolStripMenuItem ddmUserManage;
        private System.Windows.Forms.ToolStripMenuItem ddmLocalWipe;
        private System.Windows.Forms.ToolStripMenuItem ddmPayrollWipe;
        private System.Windows.Forms.ToolStripMenuItem menuDictionaryManage;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tbtnProjectEdit;
        private System.Windows.Forms.ToolStripButton tbtnFareWipe;
        private System.Windows.Forms.ToolStripButton tbtnLocalWipe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripMenuItem ddmMonthReport;
        private System.Windows.Forms.ToolStripMenuItem ddmYearReport;
        private System.Windows.Forms.ToolStripButton tbtnMonthReport;
        private System.Windows.Forms.ToolStripButton tbtnMonthYGYJ;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel slblOpenFormNum;
        private System.Windows.Forms.ToolStripStatusLabel slblCurrentFormName;
        private System.Windows.Forms.ToolStripStatusLabel slblYH;
        private System.Windows.Forms.ToolStripStatusLabel slblNull;
        private System.Windows.Forms.ToolStripMenuItem ddmProjectType;
        private System.Windows.Forms.ToolStripMenuItem ddmProjectBudgetTemplate;
        private System.Windows.Forms.ToolStripButton tbtnShutdown;
        private System.Windows.Forms.ToolStripStatusLabel slblUserName;
        private System.Windows.Forms.ToolStripMenuItem ddmSetPurview;
        private System.Windows.Forms.ToolStripSeparator tssSystemManage;
        private System.Windows.Forms.ToolStripButton tbtnHomepage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem ddmCity;
        private System.Windows.Forms.ToolStripMenuItem ddmNotice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ddmHeart;
        private System.Windows.Forms.ToolStripMenuItem ddmMonthYGYJ;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem notyItemOpenMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem notyItemOpenExit;
        private System.Windows.Forms.ToolStripMenuItem ddmMonthFWYPayroll;
        private System.Windows.Forms.ToolStripButton tbtnMonthPayroll;
    }
}
