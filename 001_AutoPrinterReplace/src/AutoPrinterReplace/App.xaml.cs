using System.Diagnostics;
using System.Windows;

namespace AutoPrinterReplace
{
    /// <summary>
    /// Shows the printer window at startup and keeps a tray icon, since closing the window only
    /// hides it: a double-click on the icon shows it again, and the icon's Exit ends the program.
    /// </summary>
    public partial class App : Application
    {
        public static new App Current
        {
            get { return (App)Application.Current; }
        }

        public MainWindowViewModel Model { get; } = new MainWindowViewModel();

        private System.Windows.Forms.NotifyIcon notifyIcon;

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            var window = new MainWindow();
            notifyIcon = new System.Windows.Forms.NotifyIcon
            {
                Icon = System.Drawing.SystemIcons.Application,
                Text = window.Title,
                ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(),
                Visible = true
            };
            notifyIcon.DoubleClick += (s, a) =>
            {
                window.Show();
                window.Activate();
            };
            notifyIcon.ContextMenuStrip.Items.Add("Exit", null, (s, a) =>
            {
                notifyIcon.Dispose();
                Shutdown();
            });
            window.Show();
        }

        /// <summary>
        /// Opens Windows' print queue window of the printer.
        /// </summary>
        public void ShowPrinterQueDaialog(string printerName)
        {
            Process.Start("rundll32.exe", $"printui.dll,PrintUIEntry /o /n \"{printerName}\"");
        }
    }
}
