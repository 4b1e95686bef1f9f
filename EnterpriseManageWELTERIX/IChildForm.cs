/*
 * MDI child forms accept the observers they should notify.
 */
namespace EnterpriseManageWELTERIX
{
    /// <summary>
    /// MDI子窗体
    /// </summary>
    public interface IChildForm
    {
        void RegisterObserver(IObserver[] observers);
    }
}
