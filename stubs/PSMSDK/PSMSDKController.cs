// Stand-in for the printer SDK's .NET wrapper (PSMSDKController): the printers are the lines of the
// text file that the environment variable PSMSDK_PRINTERS names, one printer a line:
// name|model|serial|firmware|status|media|inks, the status as the PSM_STATUS member's name after
// PSM_STATUS_ (e.g. STANDBY), the inks as levels in PSM_INK_ID order separated by commas (an empty or
// missing field gives none). A printer's handle is its line's position, from 1.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using static PSMSDK.PSMSDKWrapper.Define;

namespace PSMSDK.PSMSDKWrapper.DX400
{
    public class PSMSDKController
    {
        public static PSMSDKController Instance { get; } = new PSMSDKController();

        private bool opened;
        private List<string[]> printers = new List<string[]>();

        public PSMERROR Open()
        {
            opened = true;
            return PSMERROR.PSMERROR_NO_ERROR;
        }

        public void Close()
        {
            opened = false;
            printers = new List<string[]>();
        }

        /// <summary>
        /// Reads the printers again; none while the session is closed.
        /// </summary>
        public PSM_PRINTERINFO[] GetPrinterList()
        {
            string path = Environment.GetEnvironmentVariable("PSMSDK_PRINTERS");
            printers = !opened || string.IsNullOrEmpty(path) || !File.Exists(path) ? new List<string[]>()
                : File.ReadAllLines(path).Where(l => l.Trim().Length > 0).Select(l => l.Split('|').Select(f => f.Trim()).ToArray()).ToList();
            return printers.Select((p, i) => new PSM_PRINTERINFO
            {
                Handle = new IntPtr(i + 1),
                szPrinterName = p[0],
                szModelName = p[1],
                szSerial = p[2],
                szFirmware = p[3],
                eStatus = Status(p),
                ePaperSource = p[1].StartsWith("SL-D500") ? PSM_PAPERSOURCE_TYPE.PSM_PAPERSOURCE_ASF : PSM_PAPERSOURCE_TYPE.PSM_PAPERSOURCE_ROLL,
                szMediaName = p[5],
                nInkRemain = p.Length > 6 && p[6].Length > 0 ? p[6].Split(',').Select(int.Parse).ToArray() : new int[0],
            }).ToArray();
        }

        public PSMERROR MaintenancePrinter<T>(IntPtr handle, PSM_MAINTENANCEID maintenanceID, T parameter) where T : struct
        {
            int index = handle.ToInt32() - 1;
            if (index < 0 || index >= printers.Count)
            {
                return PSMERROR.PSMERROR_INVALID_HANDLE;
            }
            string[] printer = printers[index];
            if (Status(printer) == PSM_STATUS.PSM_STATUS_OFFLINE)
            {
                return PSMERROR.PSMERROR_OFFLINE;
            }
            if (maintenanceID == PSM_MAINTENANCEID.PSM_MAINTENANCE_ID_STATUSSHEET)
            {
                ThreadPool.QueueUserWorkItem(_ => CompleteStatusSheet(handle, printer));
            }
            return PSMERROR.PSMERROR_NO_ERROR;
        }

        /// <summary>
        /// Writes a zip at the path with one text entry that lists each printer's line.
        /// </summary>
        public PSMERROR GetSystemLog(string path)
        {
            if (printers.Any(p => Status(p) == PSM_STATUS.PSM_STATUS_PRINTING))
            {
                return PSMERROR.PSMERROR_EXIST_JOBS;
            }
            try
            {
                using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
                using (var writer = new StreamWriter(zip.CreateEntry("SystemLog.txt").Open()))
                {
                    printers.ForEach(p => writer.WriteLine(string.Join("|", p)));
                }
            }
            catch (IOException)
            {
                return PSMERROR.PSMERROR_FAILED;
            }
            return PSMERROR.PSMERROR_NO_ERROR;
        }

        private static PSM_STATUS Status(string[] printer)
        {
            return (PSM_STATUS)Enum.Parse(typeof(PSM_STATUS), "PSM_STATUS_" + printer[4]);
        }

        private static void CompleteStatusSheet(IntPtr handle, string[] printer)
        {
            var sheet = new PSM_MAINTENANCE_RETURN_STATUSSHEET
            {
                stMCLHistory = new PSM_INFO_DATE[8],
                stCSICInfo = new PSM_INFO_CSIC[6],
                stErrHistory = new PSM_INFO_ERROR[16],
                stFatalErrHistory = new PSM_INFO_ERROR[16],
            };
            sheet.stHardWareInfo.szDeviceID = printer[1];
            sheet.stHardWareInfo.szSerial = printer[2];
            sheet.stVersionInfo.szMainFW = printer[3];
            sheet.stPrinterSettings.szMediaTypeRoll = printer[5];

            IntPtr result = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(PSM_MAINTENANCE_RETURN_STATUSSHEET)));
            try
            {
                Marshal.StructureToPtr(sheet, result, false);
                PSMEventReceiver.Instance.RaiseMaintenanceCompleted(new PSM_MAINTENANCECOMPLETEINFO
                {
                    PrinterHandle = handle,
                    MaintenanceID = PSM_MAINTENANCEID.PSM_MAINTENANCE_ID_STATUSSHEET,
                    Result = PSM_COMPLETION.PSM_COMPLETION_OK,
                    Return = result,
                });
            }
            finally
            {
                Marshal.FreeHGlobal(result);
            }
        }
    }
}
