/*
 * Shows the printers held by the application-wide view model, and opens tools for the selected
 * row. Double-clicking a row or using the spooler command opens the queue dialog for the selected
 * Clipper. The maintenance command picks a tool path from the printer's exact runtime type, brings
 * any running copy of that tool forward, and then starts it for that printer. Closing the window
 * only hides it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

using Microsoft.VisualBasic;

namespace AutoPrinterReplace
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Nothing is stored here: each read returns App.Current.Model, so this window and the rest
        /// of the application share one model, which the constructor initializes.
        /// </summary>
        public MainWindowViewModel Model
        {
            get { return App.Current.Model; }
        }

        private object lockObject = new object();

        private bool showInkRemain = true;

        public bool ShowInkRemain
        {
            get => showInkRemain;
            set
            {
                // Returning early on an unchanged value means bindings are notified only on real
                // changes.
                if (value.Equals(showInkRemain))
                    return;
                else
                {
                    showInkRemain = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public MainWindow()
        {
            InitializeComponent();

            Model.Initialize();

            SizeToContent = SizeToContent.WidthAndHeight;
            // The window is its own DataContext, so XAML bindings reach the printer data through
            // Model and the flag through ShowInkRemain.
            this.DataContext = this;
        }

        private void Window_Initialized(object sender, EventArgs e)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling member's name, e.g. "ShowInkRemain" when called
        /// from that setter.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Cancelling the close and hiding the window keeps this instance alive, so it can be
            // shown again later.
            e.Cancel = true;
            this.Hide();
        }

        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if(dataGrid.SelectedIndex >= 0)
            {
                // A selected item that is not a Clipper is ignored.
                if (dataGrid.SelectedItem is Clipper c)
                    App.Current.ShowPrinterQueDaialog(c.Name);
            }
        }

        private void OnViewSpooler(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedIndex >= 0)
            {
                if(dataGrid.SelectedItem is Clipper c)
                    App.Current.ShowPrinterQueDaialog(c.Name);
            }
        }

        private void OnStartMntAppSetting(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedIndex >= 0)
            {
                if (dataGrid.SelectedItem is Clipper c)
                    ShowMaintenanceWindow(c);
            }
        }

        private void ShowMaintenanceWindow(Clipper printer)
        {
            var path = MaintenancePath(printer);
            if (path == null)
                return;

            // Processes are matched by the tool's file name without extension, e.g.
            // "EKP_MaintenanceTool". Each match is brought to the foreground, and then its Process
            // object is released.
            Process.GetProcessesByName(Path.GetFileNameWithoutExtension(path.Item1)).ToList().ForEach(p =>
            {
                Interaction.AppActivate(p.Id);
                p.Close();
            });

            try
            {
                using (var p = Process.Start(path.Item1, path.Item2))
                {
                    // This blocks the UI thread until the started tool's message loop is idle.
                    p.WaitForInputIdle();
                }
            }
            catch (Win32Exception)
            {
                // The tool is not installed where MaintenancePath looks for it.
                MessageBox.Show(Properties.Resources.Str_Msg_ErrorProcess, Properties.Resources.Str_AppTitle, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        public static Tuple<string, string> MaintenancePath(Clipper printer)
        {
            // Exact type comparison means a subclass of Otsu does not match. Any other type
            // returns null, and ShowMaintenanceWindow then does nothing. For a printer named P1
            // the arguments are /P "P1".
            if (printer.GetType() == typeof(Otsu))
                return Tuple.Create(Path.Combine(OtsuInstallDirectory, "x86", "EKP_MaintenanceTool.exe"), $"/P \"{printer.Name}\"");
            if (printer.GetType() == typeof(SmartClipper))
                return Tuple.Create(Path.Combine(SmartClipperInstallDirectory, "x86", "EKP_MaintenanceTool.exe"), $"/P \"{printer.Name}\"");
            return null;
        }

        private static string OtsuInstallDirectory
        {
            get
            {
                // A 64-bit process must ask for PROGRAMFILES(x86). In a 32-bit process on 64-bit
                // Windows, %PROGRAMFILES% already expands to that x86 folder, so both branches
                // reach the same place.
                if (Environment.Is64BitProcess)
                    return Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\EPSON\SL-D500 Series");
                else
                    return Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\EPSON\SL-D500 Series");
            }
        }

        private static string SmartClipperInstallDirectory
        {
            get
            {
                // Same bitness rule as OtsuInstallDirectory.
                if (Environment.Is64BitProcess)
                    return Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\FUJIFILM\DX400");
                else
                    return Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\FUJIFILM\DX400");
            }
        }
    }
}
