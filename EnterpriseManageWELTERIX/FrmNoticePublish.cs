/*
 * Lets a user replace the current notice. On load, the text box is filled from the first row the
 * home-page business object returns, and the authorization helper controls the save button. Saving
 * builds a notice record from the text, the cached user name and the current time, hands it to the
 * business object, and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using BusinessRules;
using Model;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 公告发布
    /// </summary>
    public partial class FrmNoticePublish : Form
    {
        private SysAuthorization mySysAuthorization = new SysAuthorization();
        private BuHomePage buHomePage = new BuHomePage();

        public FrmNoticePublish()
        {
            InitializeComponent();
        }

        private void FrmNoticePublish_Load(object sender, EventArgs e)
        {
            //当前公告
            DataTable tableNotice = buHomePage.GetNotice();
            // When no notice is stored, the text box is left as it is.
            if (tableNotice.Rows.Count > 0)
                this.txtNotice.Text = tableNotice.Rows[0]["Context"].ToString();

            //权限
            this.mySysAuthorization.AuthorizationControl("FrmNoticePublish", this.btnSave);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Text made only of spaces counts as empty. The text that gets saved, though, is the
            // untrimmed box content.
            if (this.txtNotice.Text.Trim() == "")
            {
                MessageBox.Show("公告内容不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            S_Notice clsNotice = new S_Notice();
            clsNotice.Context = this.txtNotice.Text;
            clsNotice.People = SystemDataCache.UserName;
            clsNotice.PublishTime = DateTime.Now;
            buHomePage.SaveNotice(clsNotice);
            MessageBox.Show("发布成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
