using System;
using System.Threading.Tasks;
using System.Windows;
using static PSMSDK.PSMSDKWrapper.Define;

namespace Maintenance4
{
    /// <summary>
    /// The SDK callback that a ProgressDlg waits for after its work returns.
    /// </summary>
    public enum CALLBACK_TYPE
    {
        /// <summary> No callback: the dialog closes when the work returns. </summary>
        NONE,
    }

    /// <summary>
    /// Shows the message while the work runs off the UI thread, and closes when it returns. Cancel
    /// only closes the dialog.
    /// </summary>
    public partial class ProgressDlg : Window
    {
        private readonly Func<PSMERROR> work;

        public ProgressDlg(string message, Func<PSMERROR> work, bool canCancel, CALLBACK_TYPE callbackType)
        {
            InitializeComponent();
            this.work = work;
            txtMessage.Text = message;
            btnCancel.Visibility = canCancel ? Visibility.Visible : Visibility.Collapsed;
        }

        private async void Window_ContentRendered(object sender, EventArgs e)
        {
            await Task.Run(work);
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
