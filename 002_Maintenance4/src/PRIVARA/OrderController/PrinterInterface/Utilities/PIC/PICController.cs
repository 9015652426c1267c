/*
 * Wraps a native printer-control SDK for one named printer. The constructor points the DLL search
 * path at the printer-driver directory, creates an SDK instance and binds it to the printer,
 * keeping the status in sdkResult. GetMediaInfo runs only while that status is None, so a failed
 * construction makes it return false. SetData pushes a full settings block group by group, using
 * Merge to find which groups differ from what the driver currently holds. Dispose releases the
 * instance and also stores that status in sdkResult.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;

namespace PRIVARA.OrderController.PrinterInterface.Utilities.PIC
{
    public class PICController : IDisposable
    {
        /// <summary>
        /// Passed by ref to every SDK call, so the native side may update it; it keeps its default
        /// value until PIC_CreateInstance runs.
        /// </summary>
        PICNativeMethods.PIC_INSTANCE instance;
        PICNativeMethods.PIC_PRINTERTYPE printerType;
        public PICNativeMethods.PIC_INSTANCE Instance { get { return instance; } }
        public PICNativeMethods.PIC_PRINTERTYPE PrinterType { get { return printerType; } }
        /// <summary>
        /// Holds the latest status written by the constructor, GetMediaInfo or Dispose;
        /// GetMediaInfo refuses to run unless it is None, and the public setter lets a caller
        /// overwrite it.
        /// </summary>
        public PICNativeMethods.Error sdkResult { get; set; }

        const Int32 PIC_EXF_NO_EXTENSION = 100;

        public PICController(string printername)
        {
            IntPtr buffer = IntPtr.Zero;
            uint bufferSize;
            // This call passes no buffer and a size of 0 only to learn the required size in bytes;
            // the call below fills the allocated buffer.
            PICNativeMethods.GetPrinterDriverDirectory(null, null, 1, IntPtr.Zero, 0, out bufferSize);
            // When the size comes back 0, no instance is created and sdkResult keeps its default
            // value.
            if (bufferSize > 0)
            {
                buffer = Marshal.AllocHGlobal((int)bufferSize);
                if (!PICNativeMethods.GetPrinterDriverDirectory(null, null, 1, buffer, bufferSize, out bufferSize))
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }

                // The directory is read as a UTF-16 string and "\3\" is appended; this must run
                // before PIC_CreateInstance so that later SDK calls resolve their DLL from that
                // folder.
                PICNativeMethods.SetDllDirectory(Marshal.PtrToStringUni(buffer) + "\\3\\");

                Marshal.FreeHGlobal(buffer);

                // 254 * 100 gives 25400, which is passed as the width argument when the instance
                // is created.
                int iWidth = 254 * 100;
                sdkResult = PICNativeMethods.PIC_CreateInstance(out instance, iWidth);
                if (sdkResult == PICNativeMethods.Error.None)
                {
                    // The printer is bound only if creation succeeded, and its status then
                    // replaces the creation status.
                    sdkResult = PICNativeMethods.PIC_PrinterSpecifies(ref instance, out printerType, printername);
                }
            }
        }

        public bool GetMediaInfo(PICNativeMethods.Source source, ref Dictionary<int,string> out_mediaList)
        {
            if (sdkResult != PICNativeMethods.Error.None) { return false; };
            PICNativeMethods.PIC_DATAINF infDataInfo = new PICNativeMethods.PIC_DATAINF();
            StringBuilder errRet = new StringBuilder(1024);
            sdkResult = PICNativeMethods.PIC_GetData(ref instance, errRet, out infDataInfo);
            if (sdkResult != PICNativeMethods.Error.None) { return false; }

            PICNativeMethods.PIC_RANGEINF infRange = new PICNativeMethods.PIC_RANGEINF();
            sdkResult = PICNativeMethods.PIC_GetRange(ref instance, out infRange);
            if (sdkResult != PICNativeMethods.Error.None) { return false; }

            // Returns false when no enabled range entry carries the requested source value.
            if (infRange.SourceData.Where(s => s.bIsEnable == true && s.lValue == (int)source).Count() == 0) { return false; }
            var targetSource = infRange.SourceData.Where(s => s.bIsEnable == true && s.lValue == (int)source).First();

            // Writes the chosen source with fixed Margins and Page values, then reads data and
            // range again, so the media list reflects the driver state after that write.
            infDataInfo.Source.lValue = (int)source;
            infDataInfo.Margins.lValue = 1;
            infDataInfo.Page.lValue = 256;
            sdkResult = SetData(infDataInfo);
            if (sdkResult != PICNativeMethods.Error.None) { return false; }

            sdkResult = PICNativeMethods.PIC_GetData(ref instance, errRet, out infDataInfo);
            sdkResult = PICNativeMethods.PIC_GetRange(ref instance, out infRange);
            if (sdkResult != PICNativeMethods.Error.None) { return false; }

            var mediaNames = new Dictionary<int, string>();

            // Only enabled media entries get a name, so disabled sizes never appear in the result.
            IEnumerable<PICNativeMethods.PIC_RANGEDATA> mediaSizes = infRange.MediaData.Where(s => s.bIsEnable == true);

            // One buffer is reused, and each PIC_GetString call overwrites it. ToString copies the
            // current name out before the next call.
            StringBuilder mediaName = new StringBuilder(256);
            foreach (PICNativeMethods.PIC_RANGEDATA mediaSize in mediaSizes)
            {
                sdkResult = PICNativeMethods.PIC_GetString(ref instance, mediaName, 3, mediaSize.lValue);
                if (sdkResult != PICNativeMethods.Error.None) { return false; }
                // Dictionary.Add throws ArgumentException if two enabled entries share the same
                // lValue.
                mediaNames.Add(mediaSize.lValue, mediaName.ToString());
            }
            // out_mediaList is replaced only on full success; every false return leaves the
            // caller's dictionary as it was.
            out_mediaList = mediaNames;
            return true;
        }

        public PICNativeMethods.Error SetData(PICNativeMethods.PIC_DATAINF in_datainf)
        {
            StringBuilder errRet = new StringBuilder(1024);
            var errSdkRet = PICNativeMethods.Error.None;
            PICNativeMethods.PIC_DATAINF infNew = new PICNativeMethods.PIC_DATAINF();

            // There are nineteen delegates, one per setting group, applied in this order. Because
            // the lambdas capture infNew, it lives in a shared closure, so the GetData refresh and
            // each Merge act on the same struct.
            Func<bool>[] def = new Func<bool>[] { () => {return Merge(ref infNew.Source, in_datainf.Source); }
                    ,() =>  {return Merge(ref infNew.Margins, in_datainf.Margins); }
                    ,() =>  {return Merge(ref infNew.SourceOption, in_datainf.SourceOption); }
                    ,() =>  {return Merge(ref infNew.Page, in_datainf.Page); }
                    ,() =>  {return Merge(ref infNew.Copies, in_datainf.Copies); }
                    ,() =>  {return Merge(ref infNew.Orientation, in_datainf.Orientation); }
                    ,() =>  {return Merge(ref infNew.Ink, in_datainf.Ink); }
                    ,() =>  {return Merge(ref infNew.Media, in_datainf.Media); }
                    ,() =>  {return Merge(ref infNew.Quality, in_datainf.Quality); }
                    ,() =>  {return Merge(ref infNew.ColorManagement, in_datainf.ColorManagement); }
                    ,() =>  {return Merge(ref infNew.ColorManagementEx, in_datainf.ColorManagementEx); }
                    ,() =>  {return Merge(ref infNew.RollLength, in_datainf.RollLength); }
                    ,() =>  {return Merge(ref infNew.RollAutocut, in_datainf.RollAutocut); }
                    ,() =>  {return Merge(ref infNew.AdjustNoMargins, in_datainf.AdjustNoMargins); }
                    ,() =>  {return Merge(ref infNew.BiDirectional, in_datainf.BiDirectional); }
                    ,() =>  {return Merge(ref infNew.Multipage, in_datainf.Multipage); }
                    ,() =>  {return Merge(ref infNew.MultipageOption, in_datainf.MultipageOption); }
                    ,() =>  {return Merge(ref infNew.PIMPrintable, in_datainf.PIMPrintable); }
                    ,() =>  {return Merge(ref infNew.TrimMode, in_datainf.TrimMode); }
                };

          // Starts true so that the first pass reads the driver's current state before any merge.
          bool is_Setting = true;
          var errSetRet = PICNativeMethods.Error.None;
          for (int i = 0; i < def.Length; i++)
           {
               // Current state is reread only after a step that wrote, so each later group is
               // merged onto what the driver holds after the previous write. When a group needed
               // no write, infNew is reused as it is.
               if (is_Setting == true)
               {
                   errSdkRet = PICNativeMethods.PIC_GetData(ref instance, errRet, out infNew);
                   if (errSdkRet != PICNativeMethods.Error.None)
                   {
                       Trace.WriteLine(String.Format("PIC GetData Failure.[{0}]", errSdkRet), "----- Error -----");
                       return errSdkRet;
                   }
               }
               // For example, if in_datainf.Copies matches the current Copies in every member and
               // the read flag was false, Merge returns false, and neither a write nor a reread
               // happens.
               is_Setting = def[i].Invoke();
               if (is_Setting == true)
               {
                   errSdkRet = PICNativeMethods.PIC_SetData(ref instance, errRet, ref infNew);
                   // A failed write is logged and kept, and the remaining groups are still applied;
                   // only a failed read ends the loop early.
                   if (errSdkRet != PICNativeMethods.Error.None)
                   {
                       Trace.WriteLine(String.Format("PIC SetData Failure.[{0}]", errSdkRet), "----- Error -----");
                       errSetRet = errSdkRet;
                   }
               }
           }
            
            // Returns the last failed write, or None when every write succeeded.
            return errSetRet;
        }

        /// <summary>
        /// Copies all five members of in_data2 into in_data1 and sets bIsSetting when any of them
        /// differs; for example, an lValue of 1 replacing 2 sets the flag even if the rest match.
        /// </summary>
        public bool Merge(ref PICNativeMethods.PIC_DATA in_data1, PICNativeMethods.PIC_DATA in_data2)
        {
            // 成功を上書きしないように、前回の値をチェックする
            in_data1.bIsSetting |= !in_data1.lValue.Equals(in_data2.lValue);
            in_data1.lValue = in_data2.lValue;

            in_data1.bIsSetting |= !in_data1.lAttribute.Equals(in_data2.lAttribute);
            in_data1.lAttribute = in_data2.lAttribute;

            in_data1.bIsSetting |= !in_data1.nOption1.Equals(in_data2.nOption1);
            in_data1.nOption1 = in_data2.nOption1;

            in_data1.bIsSetting |= !in_data1.nOption2.Equals(in_data2.nOption2);
            in_data1.nOption2 = in_data2.nOption2;

            // Paper size counts as changed when either the width or the height differs.
            in_data1.bIsSetting |= !in_data1.stPaperSize.width.Equals(in_data2.stPaperSize.width) || !in_data1.stPaperSize.height.Equals(in_data2.stPaperSize.height);
            in_data1.stPaperSize = in_data2.stPaperSize;

            return in_data1.bIsSetting;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposing path releases the native instance; with false, nothing is released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // PIC終了処理
                sdkResult = PICNativeMethods.PIC_DisposeInstance(out instance);
            }
        }
    }
}
