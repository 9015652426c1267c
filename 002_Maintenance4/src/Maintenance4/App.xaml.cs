using System;
using System.Reflection;
using System.Windows;

namespace Maintenance4
{
    /// <summary>
    /// Started as Maintenance4.exe [/P "printer"]; the printer named after /P is selected when the
    /// main window has loaded.
    /// </summary>
    public partial class App : Application
    {
        public static new App Current
        {
            get { return (App)Application.Current; }
        }

        public static string AppTitle
        {
            get { return Maintenance4.Properties.Resources.Str_AppTitle; }
        }

        public MainWindowViewModel Model { get; } = new MainWindowViewModel();

        public string InitSelectPrinterName { get; set; }

        public string AsmProduct
        {
            get { return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute))).Product; }
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            int index = Array.FindIndex(e.Args, x => string.Equals(x, "/P", StringComparison.OrdinalIgnoreCase));
            if (index >= 0 && index + 1 < e.Args.Length)
            {
                InitSelectPrinterName = e.Args[index + 1];
            }
        }

        /// <summary>
        /// Asks where to save a file; null when the user cancels.
        /// </summary>
        public string SelectSaveFile(string title, string initialFolder, string filter, string defaultFileName)
        {
            var dialog = new Microsoft.Win32.SaveFileDialog
            {
                Title = title,
                InitialDirectory = initialFolder,
                Filter = filter,
                FileName = defaultFileName
            };
            return dialog.ShowDialog() == true ? dialog.FileName : null;
        }
    }
}
