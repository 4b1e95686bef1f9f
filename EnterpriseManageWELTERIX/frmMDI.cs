/*
 * The main MDI shell: menu items and toolbar buttons open working windows, either as MDI children
 * through MdiFunction.OpenChildForm or as modal dialogs, and the status strip reports the number
 * of open children and the active one through two observers. On load it shows the user name, opens
 * the home page child, creates the SysAuthorization instance and sets toolbar visibility from it.
 * That instance must exist before any permission-checked menu handler runs. When the user closes
 * the window it is only hidden, so the tray icon is the way back or out, and Application.Exit runs
 * only after a Yes in a confirmation box.
 */
using System;
using Model;
using Common;
using System.Drawing;
using System.Windows.Forms;
using EnterpriseManageWELTERIX.Properties;


namespace EnterpriseManageWELTERIX
{
    public partial class frmMDI : Form, IMdiForm
    {
        /// <summary>
        /// Each read builds a new array of two new observers bound to this form and to the status
        /// labels they update, so no observer state carries from one call to the next.
        /// </summary>
        public IObserver[] MdiObservers
        {
            get
            {
                IObserver[] observers = new IObserver[2];
                observers[0] = new ObserverFormState(this, slblCurrentFormName);
                observers[1] = new ObserverOpenFormNum(this, slblOpenFormNum);

                return observers;
            }
        }

        public frmMDI()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// 子窗体被带到前面(包括再次激活已打开的窗体、关闭后轮到的窗体)时通知观察者
        /// </summary>
        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            // ActiveMdiChild is null when the last child has closed. In that case no observer is
            // told, and the labels keep their previous text.
            if (ActiveMdiChild != null)
                foreach (IObserver observer in MdiObservers)
                    observer.Update(ActiveMdiChild, false);
        }

        private void frmMDI_Load(object sender, EventArgs e)
        {
            // The filler label takes the form width minus 420 pixels left for the fixed labels, so
            // a 992-pixel-wide form gives a 572-pixel filler that pushes the user labels to the
            // right.
            slblNull.Size = new System.Drawing.Size(this.Size.Width - 420, 24);
            // Appends rather than assigns, so whatever text the label already has is kept in front
            // of the cached user name.
            slblUserName.Text += Common.SystemDataCache.UserName;

            // The home page opens before authorization is set up, so it is not subject to
            // ControlShowByPermission.
            MdiFunction.OpenChildForm(this, typeof(FrmHomePage), false, null);//打开主界面

            // Menu handlers that check permission read this field, so it has to be assigned here
            // before any of them can be clicked.
            mySysAuthorization = new Common.SysAuthorization();

            ControlShowByPermission();
        }

        /// <summary>
        /// 系统是否已注册
        /// </summary>
        /// <returns></returns>
        private bool IsRegisted()
        {
            // Returns true only when HKLM\SOFTWARE has a subkey named exactly EntManageRegistry
            // holding a value named RegisterCode. The value's content is never read, and every
            // other case returns false.
            Microsoft.Win32.RegistryKey softwareKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE");
            string[] softKeys = softwareKey.GetSubKeyNames();

            foreach (string curKeyName in softKeys)
            {
                if (curKeyName == "EntManageRegistry")
                {
                    Microsoft.Win32.RegistryKey subKey = softwareKey.OpenSubKey("EntManageRegistry");
                    string[] subValueNames = subKey.GetValueNames();

                    foreach (string curValueName in subValueNames)
                    {
                        if (curValueName == "RegisterCode")
                            return true;
                    }

                    return false;
                }
            }

            return false;
        }
        
        /// <summary>
        /// Created in frmMDI_Load and shared by ControlShowByPermission and the dictionary menu
        /// handlers for their browse-permission checks.
        /// </summary>
        Common.SysAuthorization mySysAuthorization;

        ///// <summary>
        ///// 控件状态：判断是否有权限
        ///// </summary>
        private void ControlShowByPermission()
        {
            // Only the toolbar button is toggled here. The menu entry that opens the same report
            // is left as it is.
            if (!mySysAuthorization.HasBrowsePermission("FrmMonthReportMain"))
                tbtnMonthReport.Visible = false;  //公司运营情况月报
            else
                tbtnMonthReport.Visible = true;  //公司运营情况月报
        }

        /// <summary>
        /// //自动调整统计状态栏空白区的大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void statusStrip1_SizeChanged(object sender, EventArgs e)
        {
           // Uses the same formula as frmMDI_Load, so the filler keeps its share of the strip as
           // the window resizes.
           slblNull.Size = new System.Drawing.Size(this.Size.Width - 420, 24);
        }

        private void ddmUserManage_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmUserMain), false);
        }

        private void ddmSetPurview_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmSetPurview), false);
        }

        private void ddmPwdModify_Click(object sender, EventArgs e)
        {
            // A dialog shown with ShowDialog is not disposed when it closes, so Dispose is called
            // once it returns.
            FrmPasswordModify frm = new FrmPasswordModify();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
            frm.Dispose();
        }


        /// <summary>
        /// 项目信息录入，修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddmProjectEdit_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(frmProjectEdit), false);
        }

        private void ddmFareWipe_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmFareWipeMain), false);
        }

        private void ddmLocalWipe_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmLocalWipeMain), false);
        }

        private void ddmPayrollWipe_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmPayrollWipeMain), false);
        }

        private void ddmMonthReport_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmMonthReportMain), false);
        }

        private void ddmMonthYGYJ_Click(object sender, EventArgs e)
        {
          MdiFunction.OpenChildForm(this, typeof(FrmMonthYGYJMain), false);
        }

        private void ddmYearReport_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmYearReportMain), false);
        }

        private void ddmProjectType_Click(object sender, EventArgs e)
        {
            // If browse permission for this page is missing, the user gets an error box and no
            // dialog is created; otherwise the dialog opens modally and is disposed afterwards.
            if (!mySysAuthorization.HasBrowsePermission("FrmProjectType"))
            {
                MessageBox.Show("对不起，您不具有该页面的浏览权限，请与管理员联系！", "访问限制",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                FrmProjectType frm = new FrmProjectType();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
                frm.Dispose();
            }
        }

        private void ddmCity_Click(object sender, EventArgs e)
        {
            // Same permission-then-dialog pattern as ddmProjectType_Click, keyed on "FrmCity".
            if (!mySysAuthorization.HasBrowsePermission("FrmCity"))
            {
                MessageBox.Show("对不起，您不具有该页面的浏览权限，请与管理员联系！", "访问限制",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                FrmCity frm = new FrmCity();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
                frm.Dispose();
            }
        }

        private void ddmProjectBudgetTemplate_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmProjectBudgetTemplate), false);
        }

        private void ddmNotice_Click(object sender, EventArgs e)
        {
            // Same permission-then-dialog pattern, keyed on "FrmNoticePublish".
            if (!mySysAuthorization.HasBrowsePermission("FrmNoticePublish"))
            {
                MessageBox.Show("对不起，您不具有该页面的浏览权限，请与管理员联系！", "访问限制",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                FrmNoticePublish frm = new FrmNoticePublish();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
                frm.Dispose();
            }
        }

        private void ddmHeart_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmHeartEveryDay), false);
        }

        private void ddmAboutUs_Click(object sender, EventArgs e)
        {
            FrmAboutUs frm = new FrmAboutUs();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void tbtnHomepage_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmHomePage), false, null);
        }

        private void tbtnProjectEdit_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(frmProjectEdit), false);
        }

        private void tbtnFareWipe_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmFareWipeMain), false);
        }

        private void tbtnOperationWipe_Click(object sender, EventArgs e)
        {
            // Opens the same child form as tbtnLocalWipe_Click.
            MdiFunction.OpenChildForm(this, typeof(FrmLocalWipeMain), false);
        }

        private void tbtnLocalWipe_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmLocalWipeMain), false);
        }

        //访问员劳务费报表
        private void tbtnMonthPayroll_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmMonthPayrollMain), false);
        }

        private void tbtnMonthReport_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmMonthReportMain), false);
        }

        private void tbtnMonthYGYJ_Click(object sender, EventArgs e)
        {
            MdiFunction.OpenChildForm(this, typeof(FrmMonthYGYJMain), false);
        }

        private void tbtnShutdown_Click(object sender, EventArgs e)
        {
            // The System menu's exit item is also wired to this handler. Answering No leaves
            // everything as it was.
            if (MessageBox.Show("请问是否确定退出系统？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                Application.Exit();
            }
            else
            {
            }
        }

        private void frmMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled and turned into a hide, so the program stays in the
            // tray. Closes for other reasons, such as Application.Exit or Windows shutting down,
            // go through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Right clicks are left to the tray icon's context menu.
            if (e.Button == MouseButtons.Left)
            {
                this.Show();
                // Nothing in this file sets ShowInTaskbar to false.
                ShowInTaskbar = true; //在系统任务栏上显示
            }
         
        }

        private void notyItemOpenMain_Click(object sender, EventArgs e)
        {
            // Unlike a left click on the tray icon, this does not touch ShowInTaskbar.
            this.Show();
        }

        private void notyItemOpenExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否要退出系统", "退出", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The tray icon is hidden first so it does not linger after the process ends.
                // Dispose and Application.Exit then end the window and the program, since
                // frmMDI_FormClosing may cancel a close it sees as user closing.
                this.notifyIcon1.Visible = false;
                this.Close();
                this.Dispose();
                Application.Exit();
            }
            else
            { }
        }

        private void LaborReport_Click(object sender, EventArgs e)
        {
            // Wired to the statistics menu's interviewer labour-fee item, and opens the same form
            // as the tbtnMonthPayroll toolbar button.
            MdiFunction.OpenChildForm(this, typeof(FrmMonthPayrollMain), false);
        }
    }

}
