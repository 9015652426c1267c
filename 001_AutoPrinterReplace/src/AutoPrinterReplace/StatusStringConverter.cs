/*
 * Builds the localized status text for a printer from two bound values: the PSM status in the
 * first slot and a registration flag in the second. When the flag is false, the unregistered
 * string is shown whatever the status is. Otherwise each status listed in the switch returns its
 * own resource string. Unlisted statuses and inputs of the wrong type return
 * DependencyProperty.UnsetValue, so the binding uses its FallbackValue or the target's default.
 */
using AutoPrinterReplace.Properties;
using PSMSDK.PSMSDKWrapper;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace AutoPrinterReplace
{
    public class StatusStringConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Both slot types are checked before casting. For example, a valid status paired with
            // a null flag skips straight to UnsetValue.
            if (values != null && values[0] is Define.PSM_STATUS && values[1] is bool)
            {
                if (!(bool)values[1])
                {
                    // 登録解除時はプリンター状態をかえす
                    return Resources.Str_Printer_StUnregist;
                }

                switch ((Define.PSM_STATUS)values[0])
                {
                    case Define.PSM_STATUS.PSM_STATUS_BUSY:
                        return Resources.Str_Printer_StBusy;
                    case Define.PSM_STATUS.PSM_STATUS_ERROR:
                        return Resources.Str_Printer_StError;
                    case Define.PSM_STATUS.PSM_STATUS_FIRMUPDATE:
                        return Resources.Str_Printer_StFWUpdate;
                    case Define.PSM_STATUS.PSM_STATUS_OFFLINE:
                        return Resources.Str_Printer_StOffline;
                    case Define.PSM_STATUS.PSM_STATUS_OPERATING:
                        return Resources.Str_Printer_StOperating;
                    case Define.PSM_STATUS.PSM_STATUS_PRINTING:
                        return Resources.Str_Printer_StPrinting;
                    case Define.PSM_STATUS.PSM_STATUS_SLEEP:
                        return Resources.Str_Printer_StSleep;
                    case Define.PSM_STATUS.PSM_STATUS_STANDBY:
                        return Resources.Str_Printer_StStandby;
                }
            }

            // A status with no case in the switch also ends up here.
            return DependencyProperty.UnsetValue;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
