/*
 * Writes the number of open MDI children to a status label on every notification from a child.
 */
using System.Windows.Forms;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 状态栏：打开的窗体数
    /// </summary>
    public class ObserverOpenFormNum : IObserver
    {
        private Form mdiForm;
        private ToolStripStatusLabel label;

        public ObserverOpenFormNum(Form mdiForm, ToolStripStatusLabel label)
        {
            this.mdiForm = mdiForm;
            this.label = label;
        }

        public void Update(Form childForm, bool closed)
        {
            int num = 0;
            // Disposed forms are not counted, and during a close notification neither is the
            // closing form, which may still be in MdiChildren; with three children and one
            // closing, the label reads 共打开2个窗体.
            foreach (Form form in mdiForm.MdiChildren)
                if (!form.IsDisposed && !(closed && form == childForm))
                    num++;
            label.Text = "共打开" + num + "个窗体";
        }
    }
}
