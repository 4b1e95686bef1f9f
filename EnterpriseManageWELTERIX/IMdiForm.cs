/*
 * MDI main form exposes the observers its children notify.
 */
namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// MDI主窗体：提供子窗体要通知的观察者
    /// </summary>
    public interface IMdiForm
    {
        IObserver[] MdiObservers { get; }
    }
}
