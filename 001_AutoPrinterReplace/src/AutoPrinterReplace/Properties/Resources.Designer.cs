namespace AutoPrinterReplace.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AutoPrinterReplace.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のカルチャ スレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Str_AppTitle {
            get {
                return ResourceManager.GetString("Str_AppTitle", resourceCulture);
            }
        }
        
        public static string Str_Com_Apply {
            get {
                return ResourceManager.GetString("Str_Com_Apply", resourceCulture);
            }
        }
        
        public static string Str_Com_Auto {
            get {
                return ResourceManager.GetString("Str_Com_Auto", resourceCulture);
            }
        }
        
        public static string Str_Com_Close {
            get {
                return ResourceManager.GetString("Str_Com_Close", resourceCulture);
            }
        }
        
        public static string Str_Com_Continue {
            get {
                return ResourceManager.GetString("Str_Com_Continue", resourceCulture);
            }
        }
        
        public static string Str_Com_Date {
            get {
                return ResourceManager.GetString("Str_Com_Date", resourceCulture);
            }
        }
        
        public static string Str_Com_ErrorCanceled {
            get {
                return ResourceManager.GetString("Str_Com_ErrorCanceled", resourceCulture);
            }
        }
        
        public static string Str_Com_ErrorOccurred {
            get {
                return ResourceManager.GetString("Str_Com_ErrorOccurred", resourceCulture);
            }
        }
        
        public static string Str_Com_Every {
            get {
                return ResourceManager.GetString("Str_Com_Every", resourceCulture);
            }
        }
        
        public static string Str_Com_Exec {
            get {
                return ResourceManager.GetString("Str_Com_Exec", resourceCulture);
            }
        }
        
        public static string Str_Com_FatalErrorCanceled {
            get {
                return ResourceManager.GetString("Str_Com_FatalErrorCanceled", resourceCulture);
            }
        }
        
        public static string Str_Com_FatalErrorOccurred {
            get {
                return ResourceManager.GetString("Str_Com_FatalErrorOccurred", resourceCulture);
            }
        }
        
        public static string Str_Com_Force {
            get {
                return ResourceManager.GetString("Str_Com_Force", resourceCulture);
            }
        }
        
        public static string Str_Com_MediaInfo {
            get {
                return ResourceManager.GetString("Str_Com_MediaInfo", resourceCulture);
            }
        }
        
        public static string Str_Com_Minute {
            get {
                return ResourceManager.GetString("Str_Com_Minute", resourceCulture);
            }
        }
        
        public static string Str_Com_Normal {
            get {
                return ResourceManager.GetString("Str_Com_Normal", resourceCulture);
            }
        }
        
        public static string Str_Com_OFF {
            get {
                return ResourceManager.GetString("Str_Com_OFF", resourceCulture);
            }
        }
        
        public static string Str_Com_ON {
            get {
                return ResourceManager.GetString("Str_Com_ON", resourceCulture);
            }
        }
        
        public static string Str_Com_PdfFileFilter {
            get {
                return ResourceManager.GetString("Str_Com_PdfFileFilter", resourceCulture);
            }
        }
        
        public static string Str_Com_Print {
            get {
                return ResourceManager.GetString("Str_Com_Print", resourceCulture);
            }
        }
        
        public static string Str_Com_Save {
            get {
                return ResourceManager.GetString("Str_Com_Save", resourceCulture);
            }
        }
        
        public static string Str_Com_Stop {
            get {
                return ResourceManager.GetString("Str_Com_Stop", resourceCulture);
            }
        }
        
        public static string Str_Com_TxtFileFilter {
            get {
                return ResourceManager.GetString("Str_Com_TxtFileFilter", resourceCulture);
            }
        }
        
        public static string Str_Com_Update {
            get {
                return ResourceManager.GetString("Str_Com_Update", resourceCulture);
            }
        }
        
        public static string Str_Com_WarningCanceled {
            get {
                return ResourceManager.GetString("Str_Com_WarningCanceled", resourceCulture);
            }
        }
        
        public static string Str_Com_WarningOccurred {
            get {
                return ResourceManager.GetString("Str_Com_WarningOccurred", resourceCulture);
            }
        }
        
        public static string Str_Com_ZipFilter {
            get {
                return ResourceManager.GetString("Str_Com_ZipFilter", resourceCulture);
            }
        }
        
        public static string Str_Msg_AutoNozzlecheckNG {
            get {
                return ResourceManager.GetString("Str_Msg_AutoNozzlecheckNG", resourceCulture);
            }
        }
        
        public static string Str_Msg_DoExec {
            get {
                return ResourceManager.GetString("Str_Msg_DoExec", resourceCulture);
            }
        }
        
        public static string Str_Msg_DoMainte {
            get {
                return ResourceManager.GetString("Str_Msg_DoMainte", resourceCulture);
            }
        }
        
        public static string Str_Msg_DoneSet {
            get {
                return ResourceManager.GetString("Str_Msg_DoneSet", resourceCulture);
            }
        }
        
        public static string Str_Msg_ErrorMainte {
            get {
                return ResourceManager.GetString("Str_Msg_ErrorMainte", resourceCulture);
            }
        }
        
        public static string Str_Msg_ErrorParam {
            get {
                return ResourceManager.GetString("Str_Msg_ErrorParam", resourceCulture);
            }
        }
        
        public static string Str_Msg_ErrorPrint {
            get {
                return ResourceManager.GetString("Str_Msg_ErrorPrint", resourceCulture);
            }
        }
        
        public static string Str_Msg_ErrorPrintMgr {
            get {
                return ResourceManager.GetString("Str_Msg_ErrorPrintMgr", resourceCulture);
            }
        }
        
        public static string Str_Msg_ErrorProcess {
            get {
                return ResourceManager.GetString("Str_Msg_ErrorProcess", resourceCulture);
            }
        }
        
        public static string Str_Msg_ErrorSet {
            get {
                return ResourceManager.GetString("Str_Msg_ErrorSet", resourceCulture);
            }
        }
        
        public static string Str_Msg_ErrorWrite {
            get {
                return ResourceManager.GetString("Str_Msg_ErrorWrite", resourceCulture);
            }
        }
        
        public static string Str_Msg_PrinterReady {
            get {
                return ResourceManager.GetString("Str_Msg_PrinterReady", resourceCulture);
            }
        }
        
        public static string Str_Msg_QHiSpeed {
            get {
                return ResourceManager.GetString("Str_Msg_QHiSpeed", resourceCulture);
            }
        }
        
        public static string Str_Msg_QMainte {
            get {
                return ResourceManager.GetString("Str_Msg_QMainte", resourceCulture);
            }
        }
        
        public static string Str_Msg_QMainte2 {
            get {
                return ResourceManager.GetString("Str_Msg_QMainte2", resourceCulture);
            }
        }
        
        public static string Str_Msg_SuccessMainte {
            get {
                return ResourceManager.GetString("Str_Msg_SuccessMainte", resourceCulture);
            }
        }
        
        public static string Str_Msg_WarnImperfectSet {
            get {
                return ResourceManager.GetString("Str_Msg_WarnImperfectSet", resourceCulture);
            }
        }
        
        public static string Str_Msg_WarnPFPrintByHiSpeed {
            get {
                return ResourceManager.GetString("Str_Msg_WarnPFPrintByHiSpeed", resourceCulture);
            }
        }
        
        public static string Str_Print_NozzleCheckPattern {
            get {
                return ResourceManager.GetString("Str_Print_NozzleCheckPattern", resourceCulture);
            }
        }
        
        public static string Str_Printer_AdjustValue {
            get {
                return ResourceManager.GetString("Str_Printer_AdjustValue", resourceCulture);
            }
        }
        
        public static string Str_Printer_Apply2AllPrinter {
            get {
                return ResourceManager.GetString("Str_Printer_Apply2AllPrinter", resourceCulture);
            }
        }
        
        public static string Str_Printer_Buzzer {
            get {
                return ResourceManager.GetString("Str_Printer_Buzzer", resourceCulture);
            }
        }
        
        public static string Str_Printer_BuzzerVol1 {
            get {
                return ResourceManager.GetString("Str_Printer_BuzzerVol1", resourceCulture);
            }
        }
        
        public static string Str_Printer_BuzzerVol2 {
            get {
                return ResourceManager.GetString("Str_Printer_BuzzerVol2", resourceCulture);
            }
        }
        
        public static string Str_Printer_BuzzerVol3 {
            get {
                return ResourceManager.GetString("Str_Printer_BuzzerVol3", resourceCulture);
            }
        }
        
        public static string Str_Printer_CIS {
            get {
                return ResourceManager.GetString("Str_Printer_CIS", resourceCulture);
            }
        }
        
        public static string Str_Printer_CISAlert {
            get {
                return ResourceManager.GetString("Str_Printer_CISAlert", resourceCulture);
            }
        }
        
        public static string Str_Printer_CISAutoCleaning {
            get {
                return ResourceManager.GetString("Str_Printer_CISAutoCleaning", resourceCulture);
            }
        }
        
        public static string Str_Printer_CISImageCheck {
            get {
                return ResourceManager.GetString("Str_Printer_CISImageCheck", resourceCulture);
            }
        }
        
        public static string Str_Printer_CISNozzleCheck {
            get {
                return ResourceManager.GetString("Str_Printer_CISNozzleCheck", resourceCulture);
            }
        }
        
        public static string Str_Printer_CISNozzleComplement {
            get {
                return ResourceManager.GetString("Str_Printer_CISNozzleComplement", resourceCulture);
            }
        }
        
        public static string Str_Printer_CISPreset {
            get {
                return ResourceManager.GetString("Str_Printer_CISPreset", resourceCulture);
            }
        }
        
        public static string Str_Printer_CurrentMedia {
            get {
                return ResourceManager.GetString("Str_Printer_CurrentMedia", resourceCulture);
            }
        }
        
        public static string Str_Printer_DiagnosisCleaning {
            get {
                return ResourceManager.GetString("Str_Printer_DiagnosisCleaning", resourceCulture);
            }
        }
        
        public static string Str_Printer_Energysave {
            get {
                return ResourceManager.GetString("Str_Printer_Energysave", resourceCulture);
            }
        }
        
        public static string Str_Printer_ForcedCleaning {
            get {
                return ResourceManager.GetString("Str_Printer_ForcedCleaning", resourceCulture);
            }
        }
        
        public static string Str_Printer_FWUpdate {
            get {
                return ResourceManager.GetString("Str_Printer_FWUpdate", resourceCulture);
            }
        }
        
        public static string Str_Printer_GapAdjust {
            get {
                return ResourceManager.GetString("Str_Printer_GapAdjust", resourceCulture);
            }
        }
        
        public static string Str_Printer_GapAdjustPrint {
            get {
                return ResourceManager.GetString("Str_Printer_GapAdjustPrint", resourceCulture);
            }
        }
        
        public static string Str_Printer_HiSpeedMode {
            get {
                return ResourceManager.GetString("Str_Printer_HiSpeedMode", resourceCulture);
            }
        }
        
        public static string Str_Printer_LogCollect {
            get {
                return ResourceManager.GetString("Str_Printer_LogCollect", resourceCulture);
            }
        }
        
        public static string Str_Printer_MediaSetting {
            get {
                return ResourceManager.GetString("Str_Printer_MediaSetting", resourceCulture);
            }
        }
        
        public static string Str_Printer_Name {
            get {
                return ResourceManager.GetString("Str_Printer_Name", resourceCulture);
            }
        }
        
        public static string Str_Printer_NoticeHagaki {
            get {
                return ResourceManager.GetString("Str_Printer_NoticeHagaki", resourceCulture);
            }
        }
        
        public static string Str_Printer_NoticeHagakiDetect {
            get {
                return ResourceManager.GetString("Str_Printer_NoticeHagakiDetect", resourceCulture);
            }
        }
        
        public static string Str_Printer_NoticeHagakiJob {
            get {
                return ResourceManager.GetString("Str_Printer_NoticeHagakiJob", resourceCulture);
            }
        }
        
        public static string Str_Printer_NoticeHagakiPage {
            get {
                return ResourceManager.GetString("Str_Printer_NoticeHagakiPage", resourceCulture);
            }
        }
        
        public static string Str_Printer_NoticeHagakiType {
            get {
                return ResourceManager.GetString("Str_Printer_NoticeHagakiType", resourceCulture);
            }
        }
        
        public static string Str_Printer_NozzleCheck {
            get {
                return ResourceManager.GetString("Str_Printer_NozzleCheck", resourceCulture);
            }
        }
        
        public static string Str_Printer_NozzleCheckAuto {
            get {
                return ResourceManager.GetString("Str_Printer_NozzleCheckAuto", resourceCulture);
            }
        }
        
        public static string Str_Printer_NozzleCheckEco {
            get {
                return ResourceManager.GetString("Str_Printer_NozzleCheckEco", resourceCulture);
            }
        }
        
        public static string Str_Printer_NozzleCheckManual {
            get {
                return ResourceManager.GetString("Str_Printer_NozzleCheckManual", resourceCulture);
            }
        }
        
        public static string Str_Printer_NozzleComplementHigh {
            get {
                return ResourceManager.GetString("Str_Printer_NozzleComplementHigh", resourceCulture);
            }
        }
        
        public static string Str_Printer_NozzleComplementNormal {
            get {
                return ResourceManager.GetString("Str_Printer_NozzleComplementNormal", resourceCulture);
            }
        }
        
        public static string Str_Printer_OperationHistory {
            get {
                return ResourceManager.GetString("Str_Printer_OperationHistory", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperFeedAjust {
            get {
                return ResourceManager.GetString("Str_Printer_PaperFeedAjust", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperFeedAjust2 {
            get {
                return ResourceManager.GetString("Str_Printer_PaperFeedAjust2", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperFeedAjustPrint {
            get {
                return ResourceManager.GetString("Str_Printer_PaperFeedAjustPrint", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperLength {
            get {
                return ResourceManager.GetString("Str_Printer_PaperLength", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperRemain {
            get {
                return ResourceManager.GetString("Str_Printer_PaperRemain", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperSetting {
            get {
                return ResourceManager.GetString("Str_Printer_PaperSetting", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperSoruceASF {
            get {
                return ResourceManager.GetString("Str_Printer_PaperSoruceASF", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperSoruceManual {
            get {
                return ResourceManager.GetString("Str_Printer_PaperSoruceManual", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperSoruceRoll {
            get {
                return ResourceManager.GetString("Str_Printer_PaperSoruceRoll", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperSource {
            get {
                return ResourceManager.GetString("Str_Printer_PaperSource", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperType {
            get {
                return ResourceManager.GetString("Str_Printer_PaperType", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperUnknown {
            get {
                return ResourceManager.GetString("Str_Printer_PaperUnknown", resourceCulture);
            }
        }
        
        public static string Str_Printer_PaperWidth {
            get {
                return ResourceManager.GetString("Str_Printer_PaperWidth", resourceCulture);
            }
        }
        
        public static string Str_Printer_PeriodNC {
            get {
                return ResourceManager.GetString("Str_Printer_PeriodNC", resourceCulture);
            }
        }
        
        public static string Str_Printer_PresetDefault {
            get {
                return ResourceManager.GetString("Str_Printer_PresetDefault", resourceCulture);
            }
        }
        
        public static string Str_Printer_PresetFactoryReset {
            get {
                return ResourceManager.GetString("Str_Printer_PresetFactoryReset", resourceCulture);
            }
        }
        
        public static string Str_Printer_PresetQuality {
            get {
                return ResourceManager.GetString("Str_Printer_PresetQuality", resourceCulture);
            }
        }
        
        public static string Str_Printer_PresetSpeed {
            get {
                return ResourceManager.GetString("Str_Printer_PresetSpeed", resourceCulture);
            }
        }
        
        public static string Str_Printer_PrinterHistory {
            get {
                return ResourceManager.GetString("Str_Printer_PrinterHistory", resourceCulture);
            }
        }
        
        public static string Str_Printer_PrinterMaint {
            get {
                return ResourceManager.GetString("Str_Printer_PrinterMaint", resourceCulture);
            }
        }
        
        public static string Str_Printer_PrinterSetting {
            get {
                return ResourceManager.GetString("Str_Printer_PrinterSetting", resourceCulture);
            }
        }
        
        public static string Str_Printer_RemainingManagement {
            get {
                return ResourceManager.GetString("Str_Printer_RemainingManagement", resourceCulture);
            }
        }
        
        public static string Str_Printer_Selected {
            get {
                return ResourceManager.GetString("Str_Printer_Selected", resourceCulture);
            }
        }
        
        public static string Str_Printer_SerialNo {
            get {
                return ResourceManager.GetString("Str_Printer_SerialNo", resourceCulture);
            }
        }
        
        public static string Str_Printer_Status {
            get {
                return ResourceManager.GetString("Str_Printer_Status", resourceCulture);
            }
        }
        
        public static string Str_Printer_StatusSheet {
            get {
                return ResourceManager.GetString("Str_Printer_StatusSheet", resourceCulture);
            }
        }
        
        public static string Str_Printer_StBusy {
            get {
                return ResourceManager.GetString("Str_Printer_StBusy", resourceCulture);
            }
        }
        
        public static string Str_Printer_StError {
            get {
                return ResourceManager.GetString("Str_Printer_StError", resourceCulture);
            }
        }
        
        public static string Str_Printer_StFWUpdate {
            get {
                return ResourceManager.GetString("Str_Printer_StFWUpdate", resourceCulture);
            }
        }
        
        public static string Str_Printer_StOffline {
            get {
                return ResourceManager.GetString("Str_Printer_StOffline", resourceCulture);
            }
        }
        
        public static string Str_Printer_StOperating {
            get {
                return ResourceManager.GetString("Str_Printer_StOperating", resourceCulture);
            }
        }
        
        public static string Str_Printer_StPrinting {
            get {
                return ResourceManager.GetString("Str_Printer_StPrinting", resourceCulture);
            }
        }
        
        public static string Str_Printer_StSleep {
            get {
                return ResourceManager.GetString("Str_Printer_StSleep", resourceCulture);
            }
        }
        
        public static string Str_Printer_StStandby {
            get {
                return ResourceManager.GetString("Str_Printer_StStandby", resourceCulture);
            }
        }
        
        public static string Str_Printer_StUnregist {
            get {
                return ResourceManager.GetString("Str_Printer_StUnregist", resourceCulture);
            }
        }
        
        public static string Str_Printer_SystemSetting {
            get {
                return ResourceManager.GetString("Str_Printer_SystemSetting", resourceCulture);
            }
        }
        
        public static string Str_Replace_Detected {
            get {
                return ResourceManager.GetString("Str_Replace_Detected", resourceCulture);
            }
        }
        
        public static string Str_Replace_Detected_div1 {
            get {
                return ResourceManager.GetString("Str_Replace_Detected_div1", resourceCulture);
            }
        }
        
        public static string Str_Replace_Detected_div2 {
            get {
                return ResourceManager.GetString("Str_Replace_Detected_div2", resourceCulture);
            }
        }
        
        public static string Str_Replace_EnableReplace {
            get {
                return ResourceManager.GetString("Str_Replace_EnableReplace", resourceCulture);
            }
        }
        
        public static string Str_Replace_Error1 {
            get {
                return ResourceManager.GetString("Str_Replace_Error1", resourceCulture);
            }
        }
        
        public static string Str_Replace_Error2 {
            get {
                return ResourceManager.GetString("Str_Replace_Error2", resourceCulture);
            }
        }
        
        public static string Str_Replace_Label1 {
            get {
                return ResourceManager.GetString("Str_Replace_Label1", resourceCulture);
            }
        }
        
        public static string Str_Replace_Label2 {
            get {
                return ResourceManager.GetString("Str_Replace_Label2", resourceCulture);
            }
        }
        
        public static string Str_Replace_Label3 {
            get {
                return ResourceManager.GetString("Str_Replace_Label3", resourceCulture);
            }
        }
        
        public static string Str_Replace_Label4 {
            get {
                return ResourceManager.GetString("Str_Replace_Label4", resourceCulture);
            }
        }
        
        public static string Str_Replace_Msg1 {
            get {
                return ResourceManager.GetString("Str_Replace_Msg1", resourceCulture);
            }
        }
        
        public static string Str_Replace_Msg2 {
            get {
                return ResourceManager.GetString("Str_Replace_Msg2", resourceCulture);
            }
        }
        
        public static string Str_Replace_Msg3 {
            get {
                return ResourceManager.GetString("Str_Replace_Msg3", resourceCulture);
            }
        }
        
        public static string Str_Replace_Msg4 {
            get {
                return ResourceManager.GetString("Str_Replace_Msg4", resourceCulture);
            }
        }
        
        public static string Str_Replace_Msg5 {
            get {
                return ResourceManager.GetString("Str_Replace_Msg5", resourceCulture);
            }
        }
        
        public static string Str_Replace_NO {
            get {
                return ResourceManager.GetString("Str_Replace_NO", resourceCulture);
            }
        }
        
        public static string Str_Replace_OK {
            get {
                return ResourceManager.GetString("Str_Replace_OK", resourceCulture);
            }
        }
        
        public static string Str_Replace_YES {
            get {
                return ResourceManager.GetString("Str_Replace_YES", resourceCulture);
            }
        }
    }
}
