/*
 * Clicks a WPF MenuItem from code by invoking its UI Automation peer, so the Click event and any
 * bound command run as for a user click.
 */
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;

namespace AutoPrinterReplace
{
    public static class MenuButtonExtensions
    {
        public static void PerformClick(this MenuItem menuItem)
        {
            if (menuItem == null)
            {
                throw new System.ArgumentNullException("menuItem");
            }

            ((IInvokeProvider)new MenuItemAutomationPeer(menuItem)).Invoke();
        }
    }
}
