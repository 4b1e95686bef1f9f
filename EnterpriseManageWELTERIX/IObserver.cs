using System.Windows.Forms;

namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// 子窗体状态的观察者
    /// </summary>
    public interface IObserver
    {
        /// <summary>
        /// 子窗体显示、激活(closed为false)或关闭(closed为true)时通知
        /// </summary>
        void Update(Form childForm, bool closed);
    }
}
