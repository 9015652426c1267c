/*
 * WPF binding helpers for a maintenance screen: value converters that turn printer and ink data
 * into labels or icon images, and a validation rule for numeric text input. Each converter is
 * stateless and works on its own. The icon converters build a pack URI to an image under the
 * application's icon folder and wrap it in a BitmapImage, or return null when no case matches. The
 * color-name converter reads its ConverterParameter rather than the bound value. The validation
 * rule checks text against an inclusive double range and reports every failure with the same
 * configurable message.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using PSMSDK.PSMSDKWrapper.DX400;

namespace Maintenance4
{
    /// <summary>
    /// Merge用に印刷モデル名を取得するためのコンバータクラス
    /// </summary>
    [ValueConversion(typeof(ObservableCollection<Clipper>), typeof(System.String))]
    public class AddPrinterModelNameConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Returns the ConverterParameter unchanged unless the bound value is a non-empty Clipper
        /// collection and the parameter is a non-empty string. In that case the first item's model
        /// name is appended in parentheses, so parameter "Merge" with ModelName "X" gives "Merge (
        /// X )". A null parameter therefore yields null.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string param = parameter as string;

            if ((value != null) && (value is ObservableCollection<Clipper>))
            {
                ObservableCollection<Clipper> clipperOC = (ObservableCollection<Clipper>)value;

                if (clipperOC.Count > 0)
                {
                    // Only the first element is read; model names of the other elements never
                    // reach the label.
                    string modelName = clipperOC.First<Clipper>().ModelName;

                    if (!String.IsNullOrEmpty(param))
                    {
                        return param + " ( " + modelName + " )";
                    }
                }
            }

            return param;
        }

        /// <summary>
        /// The conversion is one-way: any value pushed back from the target becomes null.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }


    /// <summary>
    /// InkInfoオブジェクトの"ID"を参照して色記号アイコンを取得するコンバータ
    /// </summary>
    public class InkIconConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Maps InkInfo.ID values 1 to 6 to one icon each; for example, ID 3 selects InkC.png. Any
        /// other ID, a null value or a non-InkInfo value leaves uri null, so the binding receives
        /// null and shows no image.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            System.Uri uri = null;

            if ((value != null) && (value is InkInfo))
            {
                switch ((value as InkInfo).ID)
                {
                    case 1:
                        uri = new Uri("pack://application:,,,/icon/InkY.png");
                        break;
                    case 2:
                        uri = new Uri("pack://application:,,,/icon/InkLC.png");
                        break;
                    case 3:
                        uri = new Uri("pack://application:,,,/icon/InkC.png");
                        break;
                    case 4:
                        uri = new Uri("pack://application:,,,/icon/InkLM.png");
                        break;
                    case 5:
                        uri = new Uri("pack://application:,,,/icon/InkBK.png");
                        break;
                    case 6:
                        uri = new Uri("pack://application:,,,/icon/InkM.png");
                        break;
                    default:
                        break;
                }
            }

            if (uri != null)
            {
                // A new BitmapImage is created on every call, so two calls with the same ID give
                // separate instances.
                return new BitmapImage(uri);
            }
            else
            {
                return null;
            }
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }


    /// <summary>
    /// Picks an overlay icon from InkInfo.Status: 0 gives a transparent image, 1 a warning icon and
    /// 2 an ink-out icon. Any other status gives null.
    /// </summary>
    public class Remain2OverWrapIconConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            System.Uri uri = null;

            if (value != null && value is InkInfo)
            {
                InkInfo inkInfo = value as InkInfo;

                if (inkInfo.Status == 0)
                {
                    uri = new Uri("pack://application:,,,/icon/Transparent.png");
                }
                else if (inkInfo.Status == 1)
                {
                    uri = new Uri("pack://application:,,,/icon/109_AllAnnotations_Warning_32x32_72.png");
                }
                else if (inkInfo.Status == 2)
                {
                    uri = new Uri("pack://application:,,,/icon/InkOut.ico");
                }
            }

            if (uri != null)
            {
                return new BitmapImage(uri);
            }

            return null;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ConvertBack throws, so this converter can only be used on bindings that never write
            // back to the source.
            throw new Exception("The method or operation is not implemented.");
        }
    }


    /// <summary>
    /// Uses the same status-to-icon mapping as the converter above, but is bound directly to the
    /// integer status rather than to the InkInfo object.
    /// </summary>
    public class RemainStatus2OverWrapIconConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            System.Uri uri = null;

            if (value != null && value is int)
            {
                // The value is already known to be an int, so this cast always yields a value and
                // the nullable comparisons below behave like plain integer checks.
                int? valueNumber = value as int?;

                if (valueNumber == 0)
                {
                    uri = new Uri("pack://application:,,,/icon/Transparent.png");
                }
                else if (valueNumber == 1)
                {
                    uri = new Uri("pack://application:,,,/icon/109_AllAnnotations_Warning_32x32_72.png");
                }
                else if (valueNumber == 2)
                {
                    uri = new Uri("pack://application:,,,/icon/InkOut.ico");
                }
            }

            if (uri != null)
            {
                return new BitmapImage(uri);
            }

            return null;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Like the other converters here, it supports only one-way bindings; a two-way binding
            // would throw as soon as the target changes.
            throw new Exception("The method or operation is not implemented.");
        }
    }


    public class InkColorNameConverter : IValueConverter
    {
        /// <summary>
        /// The bound value is ignored; only the ConverterParameter is translated. "Light Magenta"
        /// becomes "Pink", "Light Cyan" becomes "Sky Blue" and "Maintenance Cartridge" becomes
        /// "MAINT CARTRIDGE". Matching is exact and case-sensitive, and an unmatched or null
        /// parameter returns an empty string, not null.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string raw_color_name = parameter as string;
            string transferd_color_name = "";

            if (raw_color_name != null)
            {
                switch (raw_color_name)
                {
                    case "Black":
                        transferd_color_name = "Black";
                        break;
                    case "Cyan":
                        transferd_color_name = "Cyan";
                        break;
                    case "Light Magenta":
                        transferd_color_name = "Pink";
                        break;
                    case "Light Cyan":
                        transferd_color_name = "Sky Blue";
                        break;
                    case "Magenta":
                        transferd_color_name = "Magenta";
                        break;
                    case "Yellow":
                        transferd_color_name = "Yellow";
                        break;
                    case "Maintenance Cartridge":
                        transferd_color_name = "MAINT CARTRIDGE";
                        break;
                }
            }

            return transferd_color_name;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ConvertBack throws, so only one-way bindings can use this converter.
            throw new Exception("The method or operation is not implemented.");
        }
    }


    public class NumberValidationRule : System.Windows.Controls.ValidationRule
    {
        /// <summary>
        /// By default the rule accepts any parsable double, treats empty input as valid and reports
        /// failures with an empty message.
        /// </summary>
        public NumberValidationRule()
        {
            this.MinValue = double.MinValue;
            this.MaxValue = double.MaxValue;
            this.NotEmpty = false;
            this.MessageHeader = null;
        }

        /// <summary>
        /// The bounds are inclusive and are not checked against each other; with min greater than
        /// max, every number is rejected.
        /// </summary>
        public NumberValidationRule(double min, double max, bool notEmpty = false, string msgHeader = null)
        {
            this.MinValue = min;
            this.MaxValue = max;
            this.NotEmpty = notEmpty;
            this.MessageHeader = msgHeader;
        }

        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public bool NotEmpty { get; set; }
        public string MessageHeader { get; set; }

        /// <summary>
        /// The checks run in this order: null, empty text, parse, range. Each failure carries
        /// MessageHeader as its error content, or an empty string when the header is null or
        /// whitespace. For example, with Min 0, Max 100 and NotEmpty false: "" passes, "abc" fails
        /// the parse, "150" fails the range check and "100" passes.
        /// </summary>
        public override System.Windows.Controls.ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            //値がnullの場合
            if (value == null)
            {
                if (NotEmpty == true)
                {
                    String ErrorMessage = "";
                    if (!String.IsNullOrWhiteSpace(this.MessageHeader))
                    {
                        ErrorMessage = this.MessageHeader;
                    }

                    return new System.Windows.Controls.ValidationResult(false, ErrorMessage);
                }
                else
                {
                    return System.Windows.Controls.ValidationResult.ValidResult;
                }
            }

            // Non-string values are validated through their ToString text, so any bound type is
            // checked as text.
            string valueString = value.ToString();

            //値が空の場合は変換しない
            if (string.IsNullOrEmpty(valueString))
            {
                if (NotEmpty == true)
                {
                    String ErrorMessage = "";
                    if (!String.IsNullOrWhiteSpace(this.MessageHeader))
                    {
                        ErrorMessage = this.MessageHeader;
                    }

                    return new System.Windows.Controls.ValidationResult(false, ErrorMessage);
                }
                else
                {
                    return System.Windows.Controls.ValidationResult.ValidResult;
                }
            }

            //数値に変換できない場合はエラー
            double inputValue;
            // This overload parses with the current culture's number format, not the cultureInfo
            // passed to Validate, so the accepted decimal separator follows the thread culture.
            if (!double.TryParse(valueString, out inputValue))
            {
                String ErrorMessage = "";
                if (!String.IsNullOrWhiteSpace(this.MessageHeader))
                {
                    ErrorMessage = this.MessageHeader;
                }

                return new System.Windows.Controls.ValidationResult(false, ErrorMessage);
            }

            //入力された値が指定範囲を超えている場合はエラー
            if (MinValue > inputValue || MaxValue < inputValue)
            {
                String ErrorMessage = "";
                if (!String.IsNullOrWhiteSpace(this.MessageHeader))
                {
                    ErrorMessage = this.MessageHeader;
                }

                return new System.Windows.Controls.ValidationResult(false, ErrorMessage);
            }

            // Reached only when the text parsed and lies within MinValue..MaxValue inclusive.
            return System.Windows.Controls.ValidationResult.ValidResult;
        }
    }
}
