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
            //关闭后显示仍打开的最后一个窗体
            label.Text = "当前主窗口";
            foreach (Form form in mdiForm.MdiChildren)
                if (form != childForm && !form.IsDisposed)
                    label.Text = form.Text;
        }
    }
}
