/*
 * Home page child form that shows the first notice row, today's message, and two grids of to-do
 * items: those the logged-in user received and those that user sent. Load fills all four areas.
 * Each delete or send then rebinds the grid it changed. The user's identity is read from
 * SystemDataCache, which is filled at login. selPersonnel carries the recipients from the person
 * picker to btnSend_Click. Every button handler treats a 0 from SelectedThingsID as "nothing
 * selected" and stops.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Common;
using Model;
using BusinessRules;

namespace EnterpriseManageWELTERIX
{
    public partial class FrmHomePage : frmBaseChild
    {
        private BuHomePage buHomePage = new BuHomePage();
        private BuWaitDealwithThings buWaitDealwithThings = new BuWaitDealwithThings();
        /// <summary>
        /// 新建待办的接收人：由人员选择窗体填入编码和姓名（以'|'分隔）
        /// </summary>
        private PersonnelSelected selPersonnel = new PersonnelSelected();

        public FrmHomePage()
        {
            InitializeComponent();
        }

        private void FrmHomePage_Load(object sender, EventArgs e)
        {
            BindNotice();
            BindHeart();
            BindAccept();
            BindSend();
        }

        #region 数据绑定

        /// <summary>
        /// 公告
        /// </summary>
        private void BindNotice()
        {
            DataTable tableNotice = buHomePage.GetNotice();
            // Only the first row GetNotice returns is displayed. An empty table shows the
            // placeholder instead, so Rows[0] is never read on it.
            if (tableNotice.Rows.Count == 0)
            {
                txtNotice.Text = "暂无公告";
                return;
            }
            DataRow row = tableNotice.Rows[0];
            txtNotice.Text = row["Context"].ToString() + Environment.NewLine + Environment.NewLine
                           + "发布人：" + row["People"].ToString() + "    发布时间：" + row["PublishTime"].ToString();
        }

        /// <summary>
        /// 今日寄语：按每日寄语中的日期（HeartDay）取当天的内容
        /// </summary>
        private void BindHeart()
        {
            // DateTime.Today has no time part, and the custom pattern turns it into a
            // four-digit-year, dash-separated date string, which is the key GetHeartContent
            // receives.
            string strContent = buHomePage.GetHeartContent(DateTime.Today.ToString("yyyy-MM-dd"));
            // A null result and an empty result both fall back to the placeholder.
            lblHeart.Text = string.IsNullOrEmpty(strContent) ? "暂无寄语" : strContent;
        }

        /// <summary>
        /// 收到的待办
        /// </summary>
        private void BindAccept()
        {
            UGAccept.DataSource = buWaitDealwithThings.ListAcceptLetter(SystemDataCache.UserCode);
            UGAccept.DataBind();
        }

        /// <summary>
        /// 发出的待办
        /// </summary>
        private void BindSend()
        {
            UGSend.DataSource = buWaitDealwithThings.QueryWaitThings(SystemDataCache.UserCode);
            UGSend.DataBind();
        }

        /// <summary>
        /// One handler serves both grids, and sender tells them apart. Hidden columns stay in the
        /// bound data, so SelectedThingsID can still read ThingsID from a hidden cell.
        /// </summary>
        private void UG_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["ThingsID"].Hidden = true;
            e.Layout.Bands[0].Columns["Content"].Hidden = true;
            e.Layout.Bands[0].Columns["FromUserCode"].Hidden = true;
            e.Layout.Bands[0].Columns["SeenMark"].Hidden = true;
            //发出的待办：接收人编码和发送人（本人）不显示
            if (sender == UGSend)
            {
                e.Layout.Bands[0].Columns["AcceptUserCode"].Hidden = true;
                e.Layout.Bands[0].Columns["FromPeople"].Hidden = true;
            }
        }

        #endregion

        /// <summary>
        /// 取选中行的待办编号，未选中时提示并返回0
        /// </summary>
        private int SelectedThingsID(UltraGrid ugGrid)
        {
            if (ugGrid.Selected.Rows.Count == 0)
            {
                MessageBox.Show("请先选择一条待办事项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }
            // If several rows are selected, only the first is used. The cell value goes through
            // Convert.ToInt32, so ThingsID must hold a number.
            return Convert.ToInt32(ugGrid.Selected.Rows[0].Cells["ThingsID"].Value);
        }

        #region 收到的待办

        private void btnOpenAccept_Click(object sender, EventArgs e)
        {
            int thingsID = SelectedThingsID(UGAccept);
            if (thingsID == 0) return;

            // The receipt for the current user is checked as well as the item itself. An item the
            // user no longer receives is therefore reported as gone, and the grid is rebound to
            // drop the stale row.
            DataTable tableLetter = buWaitDealwithThings.GetLetter(SystemDataCache.UserCode, thingsID);
            DataTable tableThing = buWaitDealwithThings.GetWaitThings(thingsID);
            // 发送人已删除该事项，或本人已不在接收人中
            if (tableLetter.Rows.Count == 0 || tableThing.Rows.Count == 0)
            {
                MessageBox.Show("该待办事项已不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                BindAccept();
                return;
            }
            DataRow row = tableThing.Rows[0];
            // Title, sender and send time come from the item row, not the receipt row, and the
            // content follows after a blank line.
            txtThingContent.Text = "标题：" + row["Title"].ToString() + Environment.NewLine
                                 + "发送人：" + row["FromPeople"].ToString() + "    发送时间：" + row["SendTime"].ToString() + Environment.NewLine
                                 + Environment.NewLine + row["Content"].ToString();
        }

        private void btnDeleteAccept_Click(object sender, EventArgs e)
        {
            int thingsID = SelectedThingsID(UGAccept);
            if (thingsID == 0) return;
            if (MessageBox.Show("请问您确定要删除该待办事项吗？", "删除提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The current user code is passed along with the ID, unlike DeleteWaitThings in
                // btnDeleteSend_Click, which gets only the ID.
                buWaitDealwithThings.DeleteAcceptLetter(thingsID, SystemDataCache.UserCode);
                // The content pane may still be showing the item just deleted, so it is cleared
                // before the grid is rebound.
                txtThingContent.Text = "";
                BindAccept();
            }
        }

        #endregion

        #region 发出的待办

        private void btnDeleteSend_Click(object sender, EventArgs e)
        {
            int thingsID = SelectedThingsID(UGSend);
            if (thingsID == 0) return;
            if (MessageBox.Show("请问您确定要删除该待办事项吗？", "删除提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                buWaitDealwithThings.DeleteWaitThings(thingsID);
                // Only the sent grid is rebound here; the received grid keeps what it last loaded
                // until its own refresh.
                BindSend();
            }
        }

        #endregion

        #region 新建待办

        private void btnSelectPeople_Click(object sender, EventArgs e)
        {
            // The picker receives the text box and selPersonnel to fill. ShowDialog(this) blocks
            // until it closes, so the choice is in place before any later send.
            FrmSelectedPersonnel frm = new FrmSelectedPersonnel(txtAcceptPeople, selPersonnel);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtTitle.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入待办事项的标题！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtTitle.Focus();
                return;
            }
            // The recipient check reads selPersonnel, not the text in txtAcceptPeople.
            if (selPersonnel.SelUserCode.Length == 0)
            {
                MessageBox.Show("请选择接收人！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            S_WaitDealwithThing myWaitThing = new S_WaitDealwithThing();
            myWaitThing.Title = txtTitle.Text.Trim();
            myWaitThing.Content = txtContent.Text;
            myWaitThing.AcceptUserCode = selPersonnel.SelUserCode;
            myWaitThing.AcceptPeople = selPersonnel.SelUserName;
            myWaitThing.SeenMark = "0";
            myWaitThing.FromUserCode = SystemDataCache.UserCode;
            myWaitThing.FromPeople = SystemDataCache.UserName;
            // The send time is this machine's local clock at the moment of sending.
            myWaitThing.SendTime = DateTime.Now;
            buWaitDealwithThings.AddWaitThings(myWaitThing);
            MessageBox.Show("发送成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // The inputs are cleared and selPersonnel is replaced with a new instance, so the next
            // send must pick recipients again. Without the replacement, the previous recipients
            // would silently be reused.
            txtTitle.Text = "";
            txtContent.Text = "";
            txtAcceptPeople.Text = "";
            selPersonnel = new PersonnelSelected();
            BindSend();
        }

        #endregion
    }
}
