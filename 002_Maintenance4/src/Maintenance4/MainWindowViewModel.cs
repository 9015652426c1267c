using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using PSMSDK.PSMSDKWrapper.DX400;
using static PSMSDK.PSMSDKWrapper.Define;

namespace Maintenance4
{
    /// <summary>
    /// The printers that the printer SDK reports, the ones the user selected, and the log of what
    /// was run on them.
    /// </summary>
    public class MainWindowViewModel : IDisposable
    {
        public ObservableCollection<Clipper> ClipperList { get; } = new ObservableCollection<Clipper>();

        public ObservableCollection<Information> Log { get; } = new ObservableCollection<Information>();

        public List<Clipper> SelectedPrinter
        {
            get { return ClipperList.Where(x => x.IsSelected).ToList(); }
        }

        public List<Clipper> DiagnosablePrinter
        {
            get { return SelectedPrinter.Where(x => x.CanDiagnosis).ToList(); }
        }

        public List<Clipper> MaintenanceablePrinter
        {
            get { return SelectedPrinter.Where(x => x.CanMaintenance).ToList(); }
        }

        public Clipper GetPrinterObj(IntPtr handle)
        {
            return ClipperList.FirstOrDefault(x => x.Handle == handle);
        }

        public void Initialize()
        {
            PSMSDKController.Instance.Open();
            RefleshPrinterInfo();
        }

        /// <summary>
        /// Reads the printers again and brings each one up to date by its handle, adding those that
        /// are new: an SL-D500 model is an Otsu, DX400 a SmartClipper, a longer DX400 name the OEM
        /// SmartClipperO, and any other model a plain Clipper.
        /// </summary>
        public void RefleshPrinterInfo()
        {
            foreach (PSM_PRINTERINFO info in PSMSDKController.Instance.GetPrinterList())
            {
                Clipper clipper = GetPrinterObj(info.Handle);
                if (clipper == null)
                {
                    clipper = info.szModelName.StartsWith("SL-D500") ? new Otsu()
                        : info.szModelName == "DX400" ? new SmartClipper()
                        : info.szModelName.StartsWith("DX400") ? new SmartClipperO() : new Clipper();
                    clipper.Handle = info.Handle;
                    ClipperList.Add(clipper);
                }
                clipper.Name = info.szPrinterName;
                clipper.ModelName = info.szModelName;
                clipper.SN = info.szSerial;
                clipper.FWVer = info.szFirmware;
                clipper.ST = info.eStatus;
                clipper.IsRegistered = true;
                MediaInfo paper = clipper.AddPaperSource(info.ePaperSource);
                if (paper != null)
                {
                    paper.Name = info.szMediaName;
                }
            }
        }

        public void Dispose()
        {
            PSMSDKController.Instance.Close();
        }
    }
}
