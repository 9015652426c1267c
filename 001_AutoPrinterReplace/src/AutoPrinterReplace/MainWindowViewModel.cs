using System.Collections.ObjectModel;
using PSMSDK.PSMSDKWrapper.DX400;
using static PSMSDK.PSMSDKWrapper.Define;

namespace AutoPrinterReplace
{
    /// <summary>
    /// The printers that the printer SDK reports, as the main window lists them, with their ink levels.
    /// </summary>
    public class MainWindowViewModel
    {
        public ObservableCollection<Clipper> ClipperList { get; } = new ObservableCollection<Clipper>();

        /// <summary>
        /// An SL-D500 model is an Otsu and a DX400 model a SmartClipper, since the maintenance
        /// tool is chosen by these types; any other model is a plain Clipper.
        /// </summary>
        public void Initialize()
        {
            PSMSDKController.Instance.Open();
            foreach (PSM_PRINTERINFO info in PSMSDKController.Instance.GetPrinterList())
            {
                Clipper clipper = info.szModelName.StartsWith("SL-D500") ? new Otsu()
                    : info.szModelName.StartsWith("DX400") ? new SmartClipper() : new Clipper();
                clipper.Name = info.szPrinterName;
                clipper.ModelName = info.szModelName;
                clipper.SN = info.szSerial;
                clipper.FWVer = info.szFirmware;
                clipper.Handle = info.Handle;
                clipper.ST = info.eStatus;
                clipper.IsRegistered = true;
                MediaInfo paper = clipper.AddPaperSource(info.ePaperSource);
                if (paper != null)
                {
                    paper.Name = info.szMediaName;
                }
                foreach (InkCartridge ink in info.nInkRemain.ToInkInfo())
                {
                    int remaining = (int)ink.Remaining;
                    switch (ink.Color)
                    {
                        case InkColor.Yellow: clipper.InkY = remaining; break;
                        case InkColor.LightCyan: clipper.InkLC = remaining; break;
                        case InkColor.Cyan: clipper.InkC = remaining; break;
                        case InkColor.LightMagenta: clipper.InkLM = remaining; break;
                        case InkColor.Black: clipper.InkBK = remaining; break;
                        case InkColor.Magenta: clipper.InkM = remaining; break;
                    }
                }
                ClipperList.Add(clipper);
            }
        }
    }
}
