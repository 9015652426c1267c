namespace Maintenance4.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Maintenance4.Properties.Resources", typeof(Resources).Assembly);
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
        
        public static string Str_Com_Close {
            get {
                return ResourceManager.GetString("Str_Com_Close", resourceCulture);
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
        
        public static string Str_Com_Normal {
            get {
                return ResourceManager.GetString("Str_Com_Normal", resourceCulture);
            }
        }
        
        public static string Str_Com_PdfFileFilter {
            get {
                return ResourceManager.GetString("Str_Com_PdfFileFilter", resourceCulture);
            }
        }
        
        public static string Str_Com_ZipFilter {
            get {
                return ResourceManager.GetString("Str_Com_ZipFilter", resourceCulture);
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
        
        public static string Str_Msg_ErrorMainte {
            get {
                return ResourceManager.GetString("Str_Msg_ErrorMainte", resourceCulture);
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
        
        public static string Str_Printer_DiagnosisCleaning {
            get {
                return ResourceManager.GetString("Str_Printer_DiagnosisCleaning", resourceCulture);
            }
        }
        
        public static string Str_Printer_ForcedCleaning {
            get {
                return ResourceManager.GetString("Str_Printer_ForcedCleaning", resourceCulture);
            }
        }
        
        public static string Str_Printer_NozzleCheck {
            get {
                return ResourceManager.GetString("Str_Printer_NozzleCheck", resourceCulture);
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
        
        public static string Str_Printer_PaperSource {
            get {
                return ResourceManager.GetString("Str_Printer_PaperSource", resourceCulture);
            }
        }
        
        public static string Str_Printer_PrinterSetting {
            get {
                return ResourceManager.GetString("Str_Printer_PrinterSetting", resourceCulture);
            }
        }
    }
}
