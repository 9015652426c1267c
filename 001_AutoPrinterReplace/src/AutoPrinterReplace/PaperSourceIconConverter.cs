/*
 * Turns a paper source value from the PSMSDK wrapper into an icon for WPF bindings. Roll and ASF
 * sources each map to an image packed into the application. Manual sources, other paper source
 * values and input of any other type all yield null, which leaves the bound image empty.
 * Converting back is not supported.
 */
using PSMSDK.PSMSDKWrapper;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Data;
using System.Globalization;

namespace AutoPrinterReplace
{
    public class PaperSourceIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && value is Define.PSM_PAPERSOURCE_TYPE)
            {
                Define.PSM_PAPERSOURCE_TYPE Type = (Define.PSM_PAPERSOURCE_TYPE)value;
                Uri ImageUri = null;

                if(Type == Define.PSM_PAPERSOURCE_TYPE.PSM_PAPERSOURCE_ROLL)
                {
                    ImageUri = new Uri("pack://application:,,,/icon/if_tissue_2799187.png", UriKind.Absolute);
                }
                else if (Type == Define.PSM_PAPERSOURCE_TYPE.PSM_PAPERSOURCE_ASF)
                {
                    ImageUri = new Uri("pack://application:,,,/icon/DocumentHS.png", UriKind.Absolute);
                }
                else if (Type == Define.PSM_PAPERSOURCE_TYPE.PSM_PAPERSOURCE_MANUAL)
                {
                    ImageUri = null;
                }
                else
                {
                    ImageUri = null;
                }

                // Only a source that picked a URI gets a BitmapImage; manual and unlisted sources
                // fall through to the null return below.
                if(ImageUri != null)
                {
                    return new BitmapImage(ImageUri);
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any attempt to convert back throws, so bindings that use this converter have to be
            // one-way.
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
