/*
 * Clicks a WPF Button from code by invoking it through its UI Automation peer, so the Click event
 * and any bound command run as for a user click.
 */
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;

namespace AutoPrinterReplace
{
    public static class ButtonExtensions
    {
        public static void PerformClick(this Button button)
        {
            if (button == null)
            {
                throw new System.ArgumentNullException("button");
            }

            ((IInvokeProvider)new ButtonAutomationPeer(button)).Invoke();
        }
    }
}
