/*
 * Dialog that saves the SDK system log as a zip file and builds a printer status sheet as a PDF.
 * Both actions first call SelectSaveFile, which fills the shared SaveFile with a target path and a
 * timestamp. The log is fetched inside a modal ProgressDlg and its result is checked once that
 * dialog returns. The status sheet is asynchronous: BtnGetStatutSheet_Click sets Processing and
 * sends the SDK request. MaintenanceCompletedHandler, subscribed in the constructor, later
 * unmarshals the reply, fills an embedded HTML template through ReplaceHtml and renders it to PDF
 * in CreateStatusSheet. Window_Closing refuses to close while Processing is set and then removes
 * the event subscription.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using static PSMSDK.PSMSDKWrapper.Define;
using PSMSDK.PSMSDKWrapper.DX400;

using System.Runtime.CompilerServices;

namespace Maintenance4
{
    public partial class SettingDlg : Window, INotifyPropertyChanged
    {
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared by both save actions: SelectSaveFile writes Path and Date, and CreateStatusSheet
        /// and ReplaceHtml read them later when the completion event arrives.
        /// </summary>
        public SaveFileInfo SaveFile { get; private set; } = new SaveFileInfo();

        bool processing;
		public MainWindowViewModel Model { get { return App.Current.Model; } }
		/// <summary>
		/// The first entry of the view model's selected printers, or null when nothing is selected.
		/// </summary>
		public Clipper Printer { get { return Model.SelectedPrinter.Count > 0 ? Model.SelectedPrinter.First() : null; } }
		public bool Processing { 
            get { return processing; } 
            set {
                // Returning early on an unchanged value means PropertyChanged fires only on a real
                // change.
                if (value.Equals(processing))
                    return;
                processing = value;
                NotifyPropertyChanged();
            } 
        }
        /// <summary>
        /// Status sheet requests use this printer; while it is null, the status sheet button does
        /// nothing.
        /// </summary>
        public Clipper CurrentPrinter { get; set; }
        private object lockObject = new object();
        private string ModeName { get { return App.Current.AsmProduct; } }

        public SettingDlg()
        {
            InitializeComponent();

            // The SDK singleton keeps a reference to this dialog until Window_Closing removes the
            // handler, so subscribe and unsubscribe must stay paired.
            PSMEventReceiver.Instance.OnMaintenanceCompleted += MaintenanceCompletedHandler;

            // The version label is filled only when the SDK DLL sits beside the executing
            // assembly; otherwise it keeps its XAML text.
            string AsmPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string fName = Path.Combine(AsmPath, "Entry_PSM_SDK.dll");
            if (File.Exists(fName)) {
                FileVersionInfo fileVer = FileVersionInfo.GetVersionInfo(fName);
                txtAppVer.Text = "Ver." + fileVer.ProductVersion;
            }

            // Bindings in the XAML resolve against this window itself, including Processing, which
            // raises PropertyChanged.
            DataContext = this;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks where to save, proposing "&lt;ModeName&gt;_&lt;date&gt;&lt;extension&gt;" on the desktop, and
        /// sets SaveFile; false when the user cancels.
        /// </summary>
        private bool SelectSaveFile(string filter, string extension)
        {
            // This timestamp is also printed as {%NOW%} on the status sheet.
            SaveFile.Date = DateTime.Now;
            // The yyyyMMdd_HHmm pattern yields eight date digits, an underscore and four time
            // digits between ModeName and the extension.
            string _defFileName = ModeName + "_" + SaveFile.Date.ToString("yyyyMMdd_HHmm") + extension;
            string _defFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string fileName = App.Current.SelectSaveFile(Properties.Resources.Str_Msg_PrinterReady, _defFolderPath, filter, _defFileName);
            // A null or empty result from the save prompt counts as a cancel, and SaveFile.Path
            // keeps its previous value.
            if (string.IsNullOrEmpty(fileName))
                return false;

            SaveFile.Path = fileName;
            return true;
        }

        private void BtnSaveLog_Click(object sender, RoutedEventArgs e)
        {
            if (!SelectSaveFile(Properties.Resources.Str_Com_ZipFilter, ".zip"))
                return;

            PSMERROR eRet = PSMERROR.PSMERROR_NO_ERROR;

            // The lambda stores the SDK result in the captured eRet, so the value is visible here
            // after ShowDialog returns.
            ProgressDlg dlg = new ProgressDlg(Properties.Resources.Str_Msg_DoExec, () =>
            {
                eRet = PSMSDKController.Instance.GetSystemLog(SaveFile.Path);
                return eRet;
            },
            false,
            CALLBACK_TYPE.NONE);

            dlg.Owner = this;
            dlg.ShowDialog();

            // PSMERROR_EXIST_JOBS gets its own message; every other failure code shares the
            // generic processing error.
            if (eRet != PSMERROR.PSMERROR_NO_ERROR){
                if (eRet == PSMERROR.PSMERROR_EXIST_JOBS) {
                MessageBox.Show(
                    Properties.Resources.Str_Msg_ErrorPrintMgr,
                       App.AppTitle,
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
                }
                else {
                    MessageBox.Show(
                        Properties.Resources.Str_Msg_ErrorProcess,
                        App.AppTitle,
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);
                }
                return;
            }
      }

        /// <summary>
        /// Asks the SDK for the chosen printer's status sheet; MaintenanceCompletedHandler writes
        /// the PDF when the SDK reports back.
        /// </summary>
        private void BtnGetStatutSheet_Click(object sender, RoutedEventArgs e)
        {
            // The printer check comes first, so with no printer the user is never prompted for a
            // file.
            if (CurrentPrinter == null || !SelectSaveFile(Properties.Resources.Str_Com_PdfFileFilter, ".pdf"))
                return;

            // Set before the SDK call so the window cannot close while a completion is pending.
            // Only the immediate-failure branch below or MaintenanceCompletedHandler clear it.
            Processing = true;
            var parameter = new PSM_MAINTENANCE_STATUSSHEET();
            // The SDK receives the marshaled size of the parameter structure in its own size
            // field.
            parameter.unStructureSize = (uint)Marshal.SizeOf(typeof(PSM_MAINTENANCE_STATUSSHEET));
            var psmError = PSMSDKController.Instance.MaintenancePrinter<PSM_MAINTENANCE_STATUSSHEET>(CurrentPrinter.Handle, PSM_MAINTENANCEID.PSM_MAINTENANCE_ID_STATUSSHEET, parameter);
            // A non-success code here means no completion event is expected, so Processing is
            // cleared at once.
            if (psmError != PSMERROR.PSMERROR_NO_ERROR)
            {
                Processing = false;
                MessageBox.Show(Properties.Resources.Str_Msg_ErrorProcess, App.AppTitle, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void MaintenanceCompletedHandler(PSM_MAINTENANCECOMPLETEINFO inNotifyInfo)
        {
            // Events for printers the model does not know, and for other maintenance IDs, are
            // ignored and leave Processing unchanged.
            Clipper printer = Model.GetPrinterObj(inNotifyInfo.PrinterHandle);
            if (printer != null && inNotifyInfo.MaintenanceID == PSM_MAINTENANCEID.PSM_MAINTENANCE_ID_STATUSSHEET)
            {
                // Cleared before any result handling, so the dialog can close even if writing the
                // PDF fails.
                Processing = false;

                if (inNotifyInfo.Result == PSM_COMPLETION.PSM_COMPLETION_OK)
                {
                    string templatePath = null;
                    PSM_MAINTENANCE_RETURN_STATUSSHEET pInfo = new PSM_MAINTENANCE_RETURN_STATUSSHEET();

                    // Only these two exact runtime types get a template; any other printer type
                    // leaves templatePath null and falls through to the write-error message.
                    if (printer.GetType() == typeof(SmartClipper) || printer.GetType() == typeof(SmartClipperO))
                    {
                        // Copies the unmanaged return buffer the SDK supplied into a managed
                        // structure before building the sheet.
                        pInfo = (PSM_MAINTENANCE_RETURN_STATUSSHEET)Marshal.PtrToStructure(inNotifyInfo.Return, typeof(PSM_MAINTENANCE_RETURN_STATUSSHEET));
                        templatePath = "Maintenance4.Resources.StatusSheetOEM.htm";
                    }

                    if (string.IsNullOrEmpty(templatePath) || !CreateStatusSheet(printer, templatePath, pInfo))
                    {
                        MessageBox.Show(Properties.Resources.Str_Msg_ErrorWrite
                        , App.AppTitle
                        , MessageBoxButton.OK
                        , MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.Str_Msg_ErrorWrite
                    , App.AppTitle
                    , MessageBoxButton.OK
                    , MessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// Writes to SaveFile.Path and stamps SaveFile.Date, both set by BtnGetStatutSheet_Click.
        /// </summary>
        private bool CreateStatusSheet(Clipper printer, string templateFilePath, PSM_MAINTENANCE_RETURN_STATUSSHEET pInfo)
        {
            // Assembly アセンブリからhtmファイルを取得します
            using (Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(templateFilePath))
            {
                // A null stream means no manifest resource has that name. The message is shown
                // here and false is returned, so the caller also shows its own error.
                if (resource == null)
                {
                    MessageBox.Show(Properties.Resources.Str_Msg_ErrorWrite
                    , App.AppTitle
                    , MessageBoxButton.OK
                    , MessageBoxImage.Error);
                    return false;
                }
                using (StreamReader reader = new StreamReader(resource))
                {
                    string htmlContent = reader.ReadToEnd();
                    // The timestamp captured when the file was chosen is passed in, so {%NOW%}
                    // matches the time in the default file name.
                    ReplaceHtml(printer, ref htmlContent, pInfo, SaveFile.Date);
  
                    var pdf_config = new TheArtOfDev.HtmlRenderer.PdfSharp.PdfGenerateConfig
                    {
                        MarginBottom = 40,
                        MarginLeft = 20,
                        MarginRight = 20,
                        MarginTop = 20,
                        PageSize = PdfSharp.PageSize.A4
                    };

                    //Pdfにして ファイルから書き込み
                        using (PdfSharp.Pdf.PdfDocument pdf = TheArtOfDev.HtmlRenderer.PdfSharp.PdfGenerator.GeneratePdf(htmlContent, pdf_config,null,null,null))
                        {
                            // Setting an owner password makes PdfSharp encrypt the file; of the
                            // flags below, only printing is left permitted, and at reduced
                            // quality.
                            PdfSharp.Pdf.Security.PdfSecuritySettings secSet = pdf.SecuritySettings;
                            secSet.OwnerPassword= "<owner-password>";

                            secSet.PermitAnnotations = false;
                            secSet.PermitAssembleDocument = false;
                            secSet.PermitExtractContent = false;
                            secSet.PermitFormsFill = false;
                            secSet.PermitFullQualityPrint= false;
                            secSet.PermitModifyDocument = false;
                            secSet.PermitPrint = true;

                            try
                            {

                                // An existing file is deleted before saving. Only an IOException
                                // from delete or save is turned into false; other exceptions
                                // propagate.
                                if (File.Exists(SaveFile.Path))
                                {
                                    File.Delete(SaveFile.Path);
                                }
                                pdf.Save(SaveFile.Path);
                            }
                            catch(IOException)
                            {
                                return false;
                            }
                        }
                }
            }
            return true;
        }

        private void ReplaceHtml(Clipper printer, ref string htmlContent, PSM_MAINTENANCE_RETURN_STATUSSHEET pInfo, DateTime date)
        {
            if (printer == null)
                return;
            // Each placeholder is a literal {%name%} token replaced everywhere it occurs. Tokens
            // missing from the template are simply not found, and tokens not handled here stay in
            // the output.
            htmlContent = htmlContent.Replace("{%NOW%}", date.ToString("g"));
            htmlContent = htmlContent.Replace("{%stHardWareInfo.szDeviceID%}", pInfo.stHardWareInfo.szDeviceID);
            htmlContent = htmlContent.Replace("{%stHardWareInfo.szSerial%}", pInfo.stHardWareInfo.szSerial);
            htmlContent = htmlContent.Replace("{%stHardWareInfo.szInitialFillDate%}", 
                getDateString(pInfo.stHardWareInfo.stInitialFillDate));
            htmlContent = htmlContent.Replace("{%stHardWareInfo.szIPAddress%}", pInfo.stHardWareInfo.szIPAddress);
            htmlContent = htmlContent.Replace("{%stHardWareInfo.szSubnetMask%}", pInfo.stHardWareInfo.szSubnetMask);
            htmlContent = htmlContent.Replace("{%stHardWareInfo.szGateWayAddress%}", pInfo.stHardWareInfo.szGateWayAddress);
            htmlContent = htmlContent.Replace("{%stVersionInfo.szMainFW%}", pInfo.stVersionInfo.szMainFW);

            // An empty media type string is shown as three dashes rather than left blank.
            if (!string.IsNullOrEmpty(pInfo.stPrinterSettings.szMediaTypeRoll))
                htmlContent = htmlContent.Replace("{%stPrinterSettings.szMediaTypeRoll%}", pInfo.stPrinterSettings.szMediaTypeRoll);
            else
                htmlContent = htmlContent.Replace("{%stPrinterSettings.szMediaTypeRoll%}", "---");

            htmlContent = htmlContent.Replace("{%stPrinterSettings.bRemainSetting%}", convertBool2OnOff(pInfo.stPrinterSettings.bRemainSetting));
            // When the printer has at least one ASF paper source, the section markers are removed
            // and the ASF media type is filled. Otherwise the markers become HTML comment
            // delimiters, hiding everything between them, and the ASF media token is not replaced.
            if (printer.Papers.Count(x=> x.SourceType == PSM_PAPERSOURCE_TYPE.PSM_PAPERSOURCE_ASF) > 0)
            {
                if (!string.IsNullOrEmpty(pInfo.stPrinterSettings.szMediaTypeASF))
                    htmlContent = htmlContent.Replace("{%stPrinterSettings.szMediaTypeASF%}", pInfo.stPrinterSettings.szMediaTypeASF);
                else
                    htmlContent = htmlContent.Replace("{%stPrinterSettings.szMediaTypeASF%}", "---");

                htmlContent = htmlContent.Replace("{%noASFstart%}", "");
                htmlContent = htmlContent.Replace("{%noASFend%}", "");
            }
            else
            {
                htmlContent = htmlContent.Replace("{%noASFstart%}", "<!--");
                htmlContent = htmlContent.Replace("{%noASFend%}", "-->");
            }
            htmlContent = htmlContent.Replace("{%stErrorNotify.bPaperSizeErr%}", convertBool2OnOff(pInfo.stErrorNotify.bPaperSizeErr));
            htmlContent = htmlContent.Replace("{%stErrorNotify.bPaperTypeErr%}", convertBool2OnOff(pInfo.stErrorNotify.bPaperTypeErr));
            htmlContent = htmlContent.Replace("{%stTotalPrintsInfo.unRollPrints%}", pInfo.stTotalPrintsInfo.unRollPrints.ToString());
            htmlContent = htmlContent.Replace("{%stTotalPrintsInfo.unPrints46%}", pInfo.stTotalPrintsInfo.unPrints46.ToString());
            htmlContent = htmlContent.Replace("{%stTotalPrintsInfo.unPrints%}", pInfo.stTotalPrintsInfo.unPrints.ToString());
            htmlContent = htmlContent.Replace("{%stTotalPrintsInfo.unHeadShots%}", pInfo.stTotalPrintsInfo.unHeadShots.ToString());
            htmlContent = htmlContent.Replace("{%stTotalPrintsInfo.unBorderlessPrints%}", pInfo.stTotalPrintsInfo.unBorderlessPrints.ToString());
            htmlContent = htmlContent.Replace("{%stTotalPrintsInfo.unCuts%}", pInfo.stTotalPrintsInfo.unCuts.ToString());
            htmlContent = htmlContent.Replace("{%stTotalPrintsInfo.unAdfPrints%}", pInfo.stTotalPrintsInfo.unAdfPrints.ToString());
            htmlContent = htmlContent.Replace("{%stMarkerParts.nInkTubes%}", 
                pInfo.stMarkerParts.nInkTubes.ToString());
            htmlContent = htmlContent.Replace("{%stMarkerParts.nInkPackHolderHome%}", 
                pInfo.stMarkerParts.nInkPackHolderHome.ToString());
            htmlContent = htmlContent.Replace("{%stMarkerParts.nInkPackHolderFull%}", 
                pInfo.stMarkerParts.nInkPackHolderFull.ToString());
            htmlContent = htmlContent.Replace("{%stMarkerParts.nDecompressPump%}", 
                pInfo.stMarkerParts.nDecompressPump.ToString());
            htmlContent = htmlContent.Replace("{%stMarkerParts.nSuctionPump%}", 
                pInfo.stMarkerParts.nSuctionPump.ToString());

            // Only the first entry of stMCLHistory appears on the sheet.
            htmlContent = htmlContent.Replace("{%stMCLHistory%}",  getDateString(pInfo.stMCLHistory[0]));
            string[] colorNames = { "Black", "Cyan", "Magenta", "Yellow", "SkyBlue", "Pink" };
            // Slot i takes the i-th name from colorNames, so slot 0 fills the stCSICInfo_Black
            // tokens and slot 5 the stCSICInfo_Pink tokens.
            for (int i = 0; i < pInfo.stCSICInfo.Length; i++)
            {
                string typeName = pInfo.stCSICInfo[i].szInkName;
                string colorName = "";
                if (i < colorNames.Length) colorName = "stCSICInfo_" + colorNames[i];
                htmlContent = htmlContent.Replace("{%" + colorName + ".nInkKind%}", typeName);
                // The cartridge type enum selects one of three fixed labels: genuine, spurious, or
                // anything else as not supported.
                if (pInfo.stCSICInfo[i].eCSICType == PSM_CSIC_TYPE.PSM_CSIC_GENUINE)
                {
                    htmlContent = htmlContent.Replace("{%" + colorName + ".szTCode%}", "DRAVONOR （Genuine）");
                }
                else if (pInfo.stCSICInfo[i].eCSICType == PSM_CSIC_TYPE.PSM_CSIC_SPURIOUS)
                {
                    htmlContent = htmlContent.Replace("{%" + colorName + ".szTCode%}", "偽物です （spurious）");
                }
                else
                {
                    htmlContent = htmlContent.Replace("{%" + colorName + ".szTCode%}", "非対応 （not_support）");
                }

                // The bar is bracketed; for example, a remaining value of 45 with a default status
                // gives [*****______].
                htmlContent = htmlContent.Replace("{%" + colorName + ".nRemain%}", "[" + getRemainBar(pInfo.stCSICInfo[i], printer) + "]");
                htmlContent = htmlContent.Replace("{%" + colorName + ".nBeginDate%}", getDateString(pInfo.stCSICInfo[i].stBeginDate));
            }

            htmlContent = htmlContent.Replace("{%stMaintenanceBox.nRemain%}", "[" + getRemainBar(pInfo.stMaintenanceBox, printer) + "]");
            htmlContent = htmlContent.Replace("{%stMaintenanceBox.nBeginDate%}", getDateString(pInfo.stMaintenanceBox.stBeginDate));
            htmlContent = htmlContent.Replace("{%stASFRollerinfo.unType%}", pInfo.stASFRollerinfo.unType.ToString());
            htmlContent = htmlContent.Replace("{%stASFRollerinfo.nRemain%}", pInfo.stASFRollerinfo.nRemain.ToString());
            htmlContent = htmlContent.Replace("{%stASFRollerinfo.nBeginDate%}", 
                getDateString(pInfo.stASFRollerinfo.stBeginDate));

            // Row template used for both error tables; the first cell is left empty.
            string table_tr = "<tr><td></td><td>{%ErrorNo%}</td><td>{%ErrorCode%}</td><td>{%ErrorDate%}</td></tr>";
            string data_tr = "";
            string data1_tr = "";

            if (pInfo.stErrHistory !=null)
            {
                int errorNo = 1;
                // Entries are walked in reverse array order and numbered from 1. Entries with an
                // empty error code are skipped without using up a number.
                foreach (PSM_INFO_ERROR err_data in pInfo.stErrHistory.Reverse())
                {
                    if (!string.IsNullOrEmpty(err_data.szErrorCode))
                    {
                        data_tr += table_tr.Replace("{%ErrorNo%}", errorNo.ToString()).Replace("{%ErrorCode%}", err_data.szErrorCode.ToString()).Replace("{%ErrorDate%}", getDateString(err_data.stDate, true));
                        errorNo++;
                    }
                }
            }
            if (pInfo.stFatalErrHistory != null)
            {
                int fatalErrorNo = 1;
                foreach (PSM_INFO_ERROR err_data in pInfo.stFatalErrHistory.Reverse())
                {
                    if (!string.IsNullOrEmpty(err_data.szErrorCode))
                    {
                        data1_tr += table_tr.Replace("{%ErrorNo%}", fatalErrorNo.ToString()).Replace("{%ErrorCode%}", err_data.szErrorCode.ToString()).Replace("{%ErrorDate%}", getDateString(err_data.stDate, true));
                        fatalErrorNo++;
                    }
                }
            }

            // If a history array is null, its token becomes an empty string, so the table gets no
            // rows.
            htmlContent = htmlContent.Replace("{%pInfo.stErrHistory%}", data_tr);
            htmlContent = htmlContent.Replace("{%pInfo.stFErrHistory%}", data1_tr);
         }

        private string getRemainBar(PSM_INFO_CSIC inkInfo, Clipper printer = null)
        {
            if (printer == null)
                return "";
            
            // The status comes from the printer's ink entry whose Name equals szInkName. With no
            // match, status stays 0 and the default branch uses nRemain.
            int range = 0;
            int status = 0;
            var info = printer.InkInfos.FirstOrDefault(x => x.Name == inkInfo.szInkName);
            if (info != null)
                status = info.Status;
            switch (status)
            {
                case 1:
                    range = 1;
                    break;
                case 2:
                    range = 0;
                    break;
                default:
                    // Integer division by ten plus one: nRemain 0 gives 1 star, 45 gives 5 and 100
                    // gives 11.
                    range = inkInfo.nRemain / 10 +1;
                    break;
            }

            // The bar is always 11 characters wide in total: range stars followed by underscores.
            return new string('*', range) + new string('_', 11 - range);
        }

        private string getDateString(uint year, uint month, uint day)
        {
            // Dates are built only for a year after 2000 with a nonzero month and day; anything
            // else yields three dashes.
            if (year > 2000 && month > 0 && day > 0)
            {
                DateTime dt = new DateTime((int)year, (int)month, (int)day);
                return dt.ToString();
            }
            return "---";
        }

        private string getDateString(PSM_INFO_DATE srcDate, bool bTime=false)
        {
            // A year below 1900 is treated as no date, giving the placeholder "--/--/--".
            if (srcDate.nYear < 1900)
                return "--/--/--";
            DateTime dt = new DateTime((int)srcDate.nYear, (int)srcDate.byMonth, (int)srcDate.byDay, (int)srcDate.byHour, (int)srcDate.byMinutes, (int)srcDate.bySeconds);
            // "g" gives the current culture's short date and short time, and "d" the short date
            // alone; the error tables ask for the time.
            if (bTime)
                return dt.ToString("g");
            else
                return dt.ToString("d");
        }
        private string convertBool2OnOff(bool bflag)
        {
            if (bflag)
                return "ON";
            else
                return "OFF";
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Cancelling while a status sheet is pending keeps the window and its event handler
            // alive until the completion arrives.
            if (Processing)
            {
                e.Cancel = true;
                return;
            }

            PSMEventReceiver.Instance.OnMaintenanceCompleted -= MaintenanceCompletedHandler;
        }

        /// <summary>
        /// Date stamps both the default file name and the sheet's {%NOW%} field; Path is where the
        /// log or PDF is written.
        /// </summary>
        public class SaveFileInfo
        {
            public DateTime Date { get; set; }
            public string Path { get; set; }
        }

        void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // CallerMemberName fills in the calling property's name, so the Processing setter
            // raises a notification for "Processing".
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
