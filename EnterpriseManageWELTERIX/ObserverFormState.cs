/*
 * Keeps a status label showing the caption of the child form last shown or activated. When a child
 * closes, the label shows the main-window text, or the caption of another active child if there is
 * one.
 */
using System.Windows.Forms;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 状态栏：当前窗体名称
    /// </summary>
    public class ObserverFormState : IObserver
    {
        private Form mdiForm;
        private ToolStripStatusLabel label;

        public ObserverFormState(Form mdiForm, ToolStripStatusLabel label)
        {
            this.mdiForm = mdiForm;
            this.label = label;
        }

        public void Update(Form childForm, bool closed)
        {
            if (!closed)
            {
                label.Text = childForm.Text;
                return;
            }
            //关闭后显示前面的窗体；若它尚未激活，主窗体的MdiChildActivate随后再通知
            label.Text = "当前主窗口";
            // The closing form can still be the active child at this point, so it is skipped here.
            if (mdiForm.ActiveMdiChild != null && mdiForm.ActiveMdiChild != childForm)
                label.Text = mdiForm.ActiveMdiChild.Text;
        }
    }
}
