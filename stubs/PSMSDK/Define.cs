// Stand-in for the printer SDK's .NET wrapper (PSMSDK.PSMSDKWrapper.Define): the enums and structs
// that the two programs name, with no printer behind them.
using System;
using System.Runtime.InteropServices;

namespace PSMSDK.PSMSDKWrapper
{
    public static class Define
    {
        public enum PSM_PAPERSOURCE_TYPE
        {
            PSM_PAPERSOURCE_ROLL,
            PSM_PAPERSOURCE_ASF,
            PSM_PAPERSOURCE_MANUAL,
        }

        public enum PSM_STATUS
        {
            PSM_STATUS_STANDBY,
            PSM_STATUS_PRINTING,
            PSM_STATUS_BUSY,
            PSM_STATUS_OPERATING,
            PSM_STATUS_SLEEP,
            PSM_STATUS_ERROR,
            PSM_STATUS_FIRMUPDATE,
            PSM_STATUS_OFFLINE,
        }

        public enum PSM_BUZZER
        {
            PSM_BUZZER_ON_VOL1,
        }

        public enum PSM_NOTIFY_CUSTOM_TYPE
        {
        }

        public enum PSM_NOTIFY_TYPE
        {
        }

        public enum PSM_CENTERING
        {
        }

        /// <summary>
        /// In the order of an ink level array.
        /// </summary>
        public enum PSM_INK_ID
        {
            PSM_INK_ID_YELLOW,
            PSM_INK_ID_LIGHTCYAN,
            PSM_INK_ID_CYAN,
            PSM_INK_ID_LIGHTMAGENTA,
            PSM_INK_ID_BLACK,
            PSM_INK_ID_MAGENTA,
            PSM_INK_ID_RESERVED2,
        }

        /// <summary>
        /// Paper widths in millimetres; 0 is no width.
        /// </summary>
        public enum PSM_PAPERWIDTH
        {
            PSM_PAPERWIDTH_0 = 0,
            PSM_PAPERWIDTH_3_5INCH = 89,
            PSM_PAPERWIDTH_4INCH = 102,
            PSM_PAPERWIDTH_5INCH = 127,
            PSM_PAPERWIDTH_6INCH = 152,
            PSM_PAPERWIDTH_8INCH = 203,
            PSM_PAPERWIDTH_A4 = 210,
        }

        public enum PSM_PAPERWIDTH_ID
        {
            PSM_PAPERWIDTH_ID_CURRENT,
            PSM_PAPERWIDTH_ID_35INCH,
            PSM_PAPERWIDTH_ID_4INCH,
            PSM_PAPERWIDTH_ID_5INCH,
            PSM_PAPERWIDTH_ID_6INCH,
            PSM_PAPERWIDTH_ID_8INCH,
            PSM_PAPERWIDTH_ID_A4,
            PSM_PAPERWIDTH_ID_85INCH,
        }

        public enum PSM_MAINTENANCEID
        {
            PSM_MAINTENANCE_ID_CLEANING,
            PSM_MAINTENANCE_ID_AUTOCLEANING,
            PSM_MAINTENANCE_ID_NOZZLECHECK,
            PSM_MAINTENANCE_ID_AUTONOZZLECHECK,
            PSM_MAINTENANCE_ID_STATUSSHEET,
        }

        public enum PSM_AUTOCLEANING_TYPE
        {
            PSM_MAINTENANCE_TYPE_CIS,
            PSM_MAINTENANCE_TYPE_AID,
        }

        public enum PSM_CLEANING
        {
            PSM_MAINTENANCE_TYPE_NORMALCLEANING,
            PSM_MAINTENANCE_TYPE_POWERCLEANING,
        }

        public enum PSMERROR
        {
            PSMERROR_NO_ERROR,
            PSMERROR_FAILED,
            PSMERROR_INVALID_HANDLE,
            PSMERROR_OFFLINE,
            PSMERROR_EXIST_JOBS,
        }

        public enum PSM_COMPLETION
        {
            PSM_COMPLETION_OK,
        }

        /// <summary>
        /// Zero is a cartridge that reports neither.
        /// </summary>
        public enum PSM_CSIC_TYPE
        {
            PSM_CSIC_GENUINE = 1,
            PSM_CSIC_SPURIOUS = 2,
        }

        /// <summary>
        /// One printer as the SDK lists it.
        /// </summary>
        public struct PSM_PRINTERINFO
        {
            public IntPtr Handle;
            public string szPrinterName;
            public string szModelName;
            public string szSerial;
            public string szFirmware;
            public PSM_STATUS eStatus;
            public PSM_PAPERSOURCE_TYPE ePaperSource;
            public string szMediaName;
            public int[] nInkRemain;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PSM_MAINTENANCE_AUTOCLEANING
        {
            public uint unStructureSize;
            public PSM_AUTOCLEANING_TYPE eCleaningType;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PSM_MAINTENANCE_CLEANING
        {
            public PSM_CLEANING CleaningType;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PSM_MAINTENANCE_NOZZLECHECK
        {
            public uint unStructureSize;
            public PSM_PAPERSOURCE_TYPE ePaperSource;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PSM_MAINTENANCE_STATUSSHEET
        {
            public uint unStructureSize;
        }

        /// <summary>
        /// Return points at the maintenance's unmanaged result, which lives only while the
        /// handlers run.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct PSM_MAINTENANCECOMPLETEINFO
        {
            public IntPtr PrinterHandle;
            public PSM_MAINTENANCEID MaintenanceID;
            public PSM_COMPLETION Result;
            public IntPtr Return;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PSM_INFO_DATE
        {
            public ushort nYear;
            public byte byMonth;
            public byte byDay;
            public byte byHour;
            public byte byMinutes;
            public byte bySeconds;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PSM_INFO_HARDWARE
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string szDeviceID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string szSerial;
            public PSM_INFO_DATE stInitialFillDate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string szIPAddress;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string szSubnetMask;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string szGateWayAddress;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PSM_INFO_VERSION
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string szMainFW;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PSM_INFO_PRINTERSETTINGS
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string szMediaTypeRoll;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string szMediaTypeASF;
            public bool bRemainSetting;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PSM_INFO_ERRORNOTIFY
        {
            public bool bPaperSizeErr;
            public bool bPaperTypeErr;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PSM_INFO_TOTALPRINTS
        {
            public uint unRollPrints;
            public uint unPrints46;
            public uint unPrints;
            public uint unHeadShots;
            public uint unBorderlessPrints;
            public uint unCuts;
            public uint unAdfPrints;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PSM_INFO_MARKERPARTS
        {
            public int nInkTubes;
            public int nInkPackHolderHome;
            public int nInkPackHolderFull;
            public int nDecompressPump;
            public int nSuctionPump;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PSM_INFO_CSIC
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string szInkName;
            public PSM_CSIC_TYPE eCSICType;
            public int nRemain;
            public PSM_INFO_DATE stBeginDate;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PSM_INFO_ASFROLLER
        {
            public uint unType;
            public int nRemain;
            public PSM_INFO_DATE stBeginDate;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PSM_INFO_ERROR
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string szErrorCode;
            public PSM_INFO_DATE stDate;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PSM_MAINTENANCE_RETURN_STATUSSHEET
        {
            public PSM_INFO_HARDWARE stHardWareInfo;
            public PSM_INFO_VERSION stVersionInfo;
            public PSM_INFO_PRINTERSETTINGS stPrinterSettings;
            public PSM_INFO_ERRORNOTIFY stErrorNotify;
            public PSM_INFO_TOTALPRINTS stTotalPrintsInfo;
            public PSM_INFO_MARKERPARTS stMarkerParts;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public PSM_INFO_DATE[] stMCLHistory;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public PSM_INFO_CSIC[] stCSICInfo;
            public PSM_INFO_CSIC stMaintenanceBox;
            public PSM_INFO_ASFROLLER stASFRollerinfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public PSM_INFO_ERROR[] stErrHistory;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public PSM_INFO_ERROR[] stFatalErrHistory;
        }
    }
}
