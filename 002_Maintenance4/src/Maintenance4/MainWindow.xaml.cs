/*
 * Runs maintenance jobs on the printers held by the shared view model, which it reads from
 * App.Current.Model and binds as the window's data context. The list selections are copied onto
 * each Clipper's IsSelected flag. The three maintenance handlers share one path: build an SDK
 * parameter struct from the radio buttons, ask for confirmation, and then, under lockObject, send
 * the job to every printer in DiagnosablePrinter or MaintenanceablePrinter. Each outcome goes to
 * the front of the model's log and onto that printer's Comment. The model is initialized in the
 * constructor and disposed in Window_Closing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using PRIVARA.OrderController.Logging;

using static PSMSDK.PSMSDKWrapper.Define;
using PSMSDK.PSMSDKWrapper.DX400;


namespace Maintenance4
{
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        public MainWindow()
        {
            InitializeComponent();
            // The combo box holds the values of PSM_PAPERSOURCE_TYPE, so the nozzle-check print
            // path can cast SelectedItem straight back to that enum; selecting index 0 gives that
            // cast a value before the user picks one.
            cmbPaperSource.ItemsSource = Enum.GetValues(typeof(PSM_PAPERSOURCE_TYPE));
            cmbPaperSource.SelectedIndex = 0;
            // Initialize runs before DataContext is assigned, so bindings attach to a model that
            // is already initialized.
            Model.Initialize();
            DataContext = this;
        }

        /// <summary>
        /// Each access reads App.Current.Model again; the window keeps no reference of its own.
        /// </summary>
        public MainWindowViewModel Model
        {
            get { return App.Current.Model; }
        }

        /// <summary>
        /// Each maintenance handler holds this lock for its whole per-printer loop, so only one of
        /// those loops runs at a time on this window.
        /// </summary>
        private object lockObject = new object();

        private enumViewMode viewMode = enumViewMode.IconView;

        public enumViewMode ViewMode
        {
            get { return viewMode; }
            set
            {
                // Returning early on an equal value means PropertyChanged fires only on a real
                // change; setting IconView while already in IconView raises nothing.
                if (value.Equals(this.viewMode))
                {
                    return;
                }

                this.viewMode = value;
                this.NotifyPropertyChanged();
            }
        }


        private void Window_Initialized(object sender, EventArgs e)
        {
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Disposes the shared model when the window begins closing; this handler never sets
            // e.Cancel.
            Model.Dispose();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // プリンター名を指定している場合
            if (!string.IsNullOrEmpty(App.Current.InitSelectPrinterName))
            {
                // The first Clipper whose Name matches exactly is chosen. If none matches, the
                // method returns and InitSelectPrinterName keeps its value.
                Clipper x = Model.ClipperList.FirstOrDefault(c => c.Name == App.Current.InitSelectPrinterName);
                if (x == null)
                {
                    return;
                }
                dataList.SelectedItem = x;
                // Clearing the startup name after a successful match stops a later Loaded event
                // from forcing the same selection again.
                App.Current.InitSelectPrinterName = null;
            }
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void dataGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The grid's selection is mirrored onto each Clipper's IsSelected: removed items are
            // cleared first, then added items are set. Items that are not Clipper are ignored.
            foreach (var x in e.RemovedItems)
            {
                if (x is Clipper)
                {
                    (x as Clipper).IsSelected = false;
                }
            }
            foreach (var x in e.AddedItems)
            {
                if (x is Clipper)
                {
                    (x as Clipper).IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Same mirroring as the grid handler, for the list. btnPrinterSetting_Click relies on
        /// these flags matching what the list shows.
        /// </summary>
        private void dataList_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            foreach (var x in e.RemovedItems)
            {
                if (x is Clipper)
                {
                    (x as Clipper).IsSelected = false;
                }
            }
            foreach (var x in e.AddedItems)
            {
                if (x is Clipper)
                {
                    (x as Clipper).IsSelected = true;
                }
            }
        }

        private void btnPrinterSetting_Click(object sender, RoutedEventArgs e)
        {
            // プリンタ詳細設定
            Clipper x = (Clipper)dataList.SelectedItem;
            // Narrows a multi-selection down to the primary SelectedItem before the dialog opens.
            // If nothing was selected, x is null, no clipper matches, and every IsSelected ends up
            // false.
            dataList.SelectedItems.Clear();
            foreach (Clipper clipper in Model.ClipperList)
            {
                if (clipper == x)
                {
                    clipper.IsSelected = true;
                    dataList.SelectedItems.Add(clipper);
                }
                else
                {
                    clipper.IsSelected = false;
                }
            }

            // PrinterSetup is shown modally with this window as owner and disposed by the using
            // block; the log line below runs only after the dialog has closed.
            using (var form = new PrinterSetup())
            {
                form.Owner = this;
                form.ShowDialog();
            }
            Log.OutputLog(LogLevel.Info, "Closeed PrinterSetup");
        }

        /// <summary>
        /// 診断クリーニング実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDiagnosisCleaning_Click(object sender, RoutedEventArgs e)
        {
            // Auto-cleaning ID; the checked radio button picks the cleaning type, and typename is
            // used only to build the message text.
            var eMaintenance = PSM_MAINTENANCEID.PSM_MAINTENANCE_ID_AUTOCLEANING;

            var parameter = new PSM_MAINTENANCE_AUTOCLEANING();
            // The struct's marshalled size is written into the struct itself, so the SDK receives
            // its size along with the data.
            parameter.unStructureSize = (uint)Marshal.SizeOf(typeof(PSM_MAINTENANCE_AUTOCLEANING));
            string typename;
            if (rdoDiagnosisCleaningCIS.IsChecked == true)
            {
                parameter.eCleaningType = PSM_AUTOCLEANING_TYPE.PSM_MAINTENANCE_TYPE_CIS;
                typename = Maintenance4.Properties.Resources.Str_Com_Normal;
            }
            else
            {
                parameter.eCleaningType = PSM_AUTOCLEANING_TYPE.PSM_MAINTENANCE_TYPE_AID;
                typename = Maintenance4.Properties.Resources.Str_Printer_NozzleCheckEco;
            }

            string name = Maintenance4.Properties.Resources.Str_Printer_DiagnosisCleaning;
            string message = string.Format(Maintenance4.Properties.Resources.Str_Msg_QMainte2, name, typename);
            // Any answer other than OK, including closing the box, returns before any printer is
            // touched.
            if (MessageBox.Show(message, App.AppTitle, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
            {
                return;
            }

            lock (lockObject)
            {
                // Only printers in DiagnosablePrinter are cleaned here. The same parameter struct
                // is passed to each of them.
                foreach (var clipper in Model.DiagnosablePrinter)
                {
                    // プリンターにメンテナンスを行います
                    string nowMessage = string.Format(Maintenance4.Properties.Resources.Str_Msg_DoMainte, clipper.Name, name + "(" + typename + ")");
                    string errorMessage = string.Format(Maintenance4.Properties.Resources.Str_Msg_ErrorMainte, clipper.Name, name + "(" + typename + ")");

                    // Each printer gets its own result. A failure is only logged and does not stop
                    // the loop, so the next printer is still tried.
                    var psmError = PSMSDKController.Instance.MaintenancePrinter<PSM_MAINTENANCE_AUTOCLEANING>(clipper.Handle, eMaintenance, parameter);
                    string msg;
                    if (psmError == PSMERROR.PSMERROR_NO_ERROR)
                    {
                        msg = nowMessage;
                        // LastMainte moves forward only on success; a failed printer keeps its
                        // earlier time.
                        clipper.LastMainte = DateTime.Now;
                    }
                    else
                    {
                        msg = errorMessage;
                    }
                    // Inserting at index 0 keeps the newest entry first in the log; Detail and
                    // ToolTip carry the same text.
                    Model.Log.Insert(0, new Information
                    {
                        Date = DateTime.Now,
                        Detail = msg,
                        ToolTip = msg,
                        SN = clipper.SN,
                        Name = clipper.Name
                    });
                    // The printer's Comment is overwritten with this run's success or error
                    // message.
                    clipper.Comment = msg;
                }
            }
        }

        /// <summary>
        /// 強制クリーニング実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnForcedCleaning_Click(object sender, RoutedEventArgs e)
        {
            var eMaintenance = PSM_MAINTENANCEID.PSM_MAINTENANCE_ID_CLEANING;

            var parameter = new PSM_MAINTENANCE_CLEANING();
            parameter.CleaningType = (rdoPowerCleaning.IsChecked == true ? PSM_CLEANING.PSM_MAINTENANCE_TYPE_POWERCLEANING : PSM_CLEANING.PSM_MAINTENANCE_TYPE_NORMALCLEANING);

            string name = Maintenance4.Properties.Resources.Str_Printer_ForcedCleaning;
            string typename;
            // The power-cleaning radio button selects POWERCLEANING with the Str_Com_Force label;
            // anything else selects NORMALCLEANING with the Str_Com_Normal label.
            if (rdoPowerCleaning.IsChecked == true)
            {
                parameter.CleaningType = PSM_CLEANING.PSM_MAINTENANCE_TYPE_POWERCLEANING;
                typename = Maintenance4.Properties.Resources.Str_Com_Force;
            }
            else
            {
                parameter.CleaningType = PSM_CLEANING.PSM_MAINTENANCE_TYPE_NORMALCLEANING;
                typename = Maintenance4.Properties.Resources.Str_Com_Normal;
            }
            string message = string.Format(Maintenance4.Properties.Resources.Str_Msg_QMainte2, name, typename);
            if (MessageBox.Show(message, App.AppTitle, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
            {
                return;
            }

            lock (lockObject)
            {
                // Forced cleaning goes to MaintenanceablePrinter, not DiagnosablePrinter.
                foreach (var clipper in Model.MaintenanceablePrinter)
                {
                    // プリンターにメンテナンスを行います
                    string nowMessage = string.Format(Maintenance4.Properties.Resources.Str_Msg_DoMainte, clipper.Name, name + "(" + typename + ")");
                    string errorMessage = string.Format(Maintenance4.Properties.Resources.Str_Msg_ErrorMainte, clipper.Name, name + "(" + typename + ")");

                    var psmError = PSMSDKController.Instance.MaintenancePrinter<PSM_MAINTENANCE_CLEANING>(clipper.Handle, eMaintenance, parameter);
                    string msg;
                    if (psmError == PSMERROR.PSMERROR_NO_ERROR)
                    {
                        msg = nowMessage;
                        clipper.LastMainte = DateTime.Now;
                    }
                    else
                    {
                        msg = errorMessage;
                    }
                    Model.Log.Insert(0, new Information
                    {
                        Date = DateTime.Now,
                        Detail = msg,
                        ToolTip = msg,
                        SN = clipper.SN,
                        Name = clipper.Name
                    });
                    clipper.Comment = msg;
                }
            }
        }

        /// <summary>
        /// ノズルチェック実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAutoNozzleCheck_Click(object sender, RoutedEventArgs e)
        {
            // オートノズルチェック
            PSM_MAINTENANCEID eMaintenance;
            string name;
            // typename stays empty in the print branch. That empty value later makes printName
            // just name, with no "(type)" suffix.
            string typename = "";

            // 印刷ノズルチェック
            if (rdoNozzleCheckPrint.IsChecked == true)
            {
                eMaintenance = PSM_MAINTENANCEID.PSM_MAINTENANCE_ID_NOZZLECHECK;
                name = Maintenance4.Properties.Resources.Str_Printer_NozzleCheckManual;
                // The print path asks with Str_Msg_QMainte and the name only; the automatic path
                // below uses Str_Msg_QMainte2 with both name and type.
                string message = string.Format(Maintenance4.Properties.Resources.Str_Msg_QMainte, name);
                if (MessageBox.Show(message, App.AppTitle, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
                {
                    return;
                }

            }
            else
            {
                // The CIS radio button labels the run Str_Com_Normal; otherwise it uses the eco
                // label. Both cases send the AUTONOZZLECHECK ID.
                typename =
                    rdoNozzleCheckCIS.IsChecked == true ? Maintenance4.Properties.Resources.Str_Com_Normal : Maintenance4.Properties.Resources.Str_Printer_NozzleCheckEco;
                eMaintenance = PSM_MAINTENANCEID.PSM_MAINTENANCE_ID_AUTONOZZLECHECK;
                name = Maintenance4.Properties.Resources.Str_Printer_NozzleCheck;
                string message = string.Format(Maintenance4.Properties.Resources.Str_Msg_QMainte2, name, typename);
                if (MessageBox.Show(message, App.AppTitle, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
                {
                    return;
                }
            }

            lock (lockObject)
            {
                // Reassigned for every printer before it is checked, so each log entry reflects
                // that printer's own call.
                PSMERROR psmerror = PSMERROR.PSMERROR_NO_ERROR;

                foreach (var clipper in Model.MaintenanceablePrinter)
                {
                    // プリンターにメンテナンスを行います
                    string printName = name;
                    // For example, on the automatic path with the CIS choice, printName becomes
                    // name + "(" + Str_Com_Normal + ")"; on the print path it is name alone.
                    if (!String.IsNullOrEmpty(typename)) printName = name + "(" + typename + ")";
                    string nowMessage = string.Format(Maintenance4.Properties.Resources.Str_Msg_DoMainte, clipper.Name, printName);
                    string errorMessage = string.Format(Maintenance4.Properties.Resources.Str_Msg_ErrorMainte, clipper.Name, printName);

                    // Picks the parameter struct that matches the maintenance ID set before the
                    // lock: NOZZLECHECK carries a paper source, while AUTONOZZLECHECK carries a
                    // cleaning type.
                    if (rdoNozzleCheckPrint.IsChecked == true)
                    {
                        // ノズルチェック印刷
                        var parameter = new PSM_MAINTENANCE_NOZZLECHECK();
                        parameter.unStructureSize = (uint)Marshal.SizeOf(typeof(PSM_MAINTENANCE_NOZZLECHECK));
                        // The paper source list starts with its first entry selected.
                        parameter.ePaperSource = (PSM_PAPERSOURCE_TYPE)cmbPaperSource.SelectedItem;
                        psmerror = PSMSDKController.Instance.MaintenancePrinter<PSM_MAINTENANCE_NOZZLECHECK>(clipper.Handle, eMaintenance, parameter);
                    }
                    else
                    {
                        // オートノズルチェック or CIS ショートダクトINKABSクリーニング
                        var parameter = new PSM_MAINTENANCE_AUTOCLEANING();
                        parameter.unStructureSize = (uint)Marshal.SizeOf(typeof(PSM_MAINTENANCE_AUTOCLEANING));

                        // CIS ショートダクトINKABSクリーニング
                        if (rdoNozzleCheckAID.IsChecked == true)
                        {
                            parameter.eCleaningType = PSM_AUTOCLEANING_TYPE.PSM_MAINTENANCE_TYPE_AID;
                        }
                        // オートノズルチェック
                        else
                        {
                            parameter.eCleaningType = PSM_AUTOCLEANING_TYPE.PSM_MAINTENANCE_TYPE_CIS;
                        }
                        psmerror = PSMSDKController.Instance.MaintenancePrinter<PSM_MAINTENANCE_AUTOCLEANING>(clipper.Handle, eMaintenance, parameter);

                    }

                    string msg;
                    // Same success or failure handling as the cleaning handlers: LastMainte, a log
                    // entry at the front, and the Comment.
                    if (psmerror == PSMERROR.PSMERROR_NO_ERROR)
                    {
                        msg = nowMessage;
                        clipper.LastMainte = DateTime.Now;
                    }
                    else
                    {
                        msg = errorMessage;
                    }
                    Model.Log.Insert(0, new Information
                    {
                        Date = DateTime.Now,
                        Detail = msg,
                        ToolTip = msg,
                        SN = clipper.SN,
                        Name = clipper.Name
                    });
                    clipper.Comment = msg;
                }
            }
        }

        /// <summary>
        /// SettingDlg is shown modally with this window as owner; the handler returns only after it
        /// closes.
        /// </summary>
        private void btnEnv_Click(object sender, RoutedEventArgs e)
        {
            var form = new SettingDlg();
            form.Owner = this;
            form.ShowDialog();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling member's name, so a call from the ViewMode setter
        /// raises "ViewMode". When nothing has subscribed, no event is raised.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // The wait cursor is set on every key press and then restored to the previous cursor,
            // whether or not a refresh ran.
            Cursor tmp = this.Cursor;
            this.Cursor = Cursors.Wait;

            // Only F5 held with both left Shift and left Ctrl triggers a refresh; the right-hand
            // modifiers are not checked.
            if (e.Key == Key.F5 &&
                Keyboard.IsKeyDown(Key.LeftShift) &&
                Keyboard.IsKeyDown(Key.LeftCtrl))
            {
                Model.RefleshPrinterInfo();
            }

            this.Cursor = tmp;
        }
    }
}
