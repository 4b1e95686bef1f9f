/*
 * Base form that pushes its state to the observers set through RegisterObserver. Shown and
 * Activated send closed as false, and FormClosed sends true. The list starts empty, so any
 * notification before registration does nothing.
 */
using System;
using System.Windows.Forms;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 子窗体基类：显示、激活和关闭时通知MDI主窗体的观察者
    /// </summary>
    public class frmBaseChild : Form, IChildForm
    {
        private IObserver[] observers = new IObserver[0];

        public void RegisterObserver(IObserver[] observers)
        {
            // Replaces any earlier set rather than adding to it; the array must not be null, or
            // Notify's loop throws.
            this.observers = observers;
        }

        private void Notify(bool closed)
        {
            foreach (IObserver observer in observers)
                observer.Update(this, closed);
        }

        protected override void OnShown(EventArgs e)
        {
            // The base call raises the form's own Shown handlers before the observers are
            // notified.
            base.OnShown(e);
            Notify(false);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            Notify(false);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // FormClosed handlers run first, and observers are told afterwards with closed set to
            // true.
            base.OnFormClosed(e);
            Notify(true);
        }
    }
}
