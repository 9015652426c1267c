// Stand-in for the print driver's PIC library and the two Windows calls that PICController makes
// (GetPrinterDriverDirectory, SetDllDirectory). Each instance keeps its own settings and a small
// media table: roll and ASF are the enabled paper sources, each with its own media.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace PRIVARA.OrderController.PrinterInterface.Utilities.PIC
{
    public static class PICNativeMethods
    {
        public enum Error
        {
            None,
            InvalidInstance,
            InvalidValue,
        }

        public enum Source
        {
            Roll = 1,
            ASF = 2,
            Manual = 3,
        }

        public struct PIC_INSTANCE
        {
            internal InstanceState State;
        }

        public struct PIC_PRINTERTYPE
        {
        }

        public struct PIC_PAPERSIZE
        {
            public int width;
            public int height;
        }

        public struct PIC_DATA
        {
            public bool bIsSetting;
            public int lValue;
            public int lAttribute;
            public short nOption1;
            public short nOption2;
            public PIC_PAPERSIZE stPaperSize;
        }

        public struct PIC_DATAINF
        {
            public PIC_DATA Source;
            public PIC_DATA Margins;
            public PIC_DATA SourceOption;
            public PIC_DATA Page;
            public PIC_DATA Copies;
            public PIC_DATA Orientation;
            public PIC_DATA Ink;
            public PIC_DATA Media;
            public PIC_DATA Quality;
            public PIC_DATA ColorManagement;
            public PIC_DATA ColorManagementEx;
            public PIC_DATA RollLength;
            public PIC_DATA RollAutocut;
            public PIC_DATA AdjustNoMargins;
            public PIC_DATA BiDirectional;
            public PIC_DATA Multipage;
            public PIC_DATA MultipageOption;
            public PIC_DATA PIMPrintable;
            public PIC_DATA TrimMode;
        }

        public struct PIC_RANGEDATA
        {
            public bool bIsEnable;
            public int lValue;
        }

        public struct PIC_RANGEINF
        {
            public PIC_RANGEDATA[] SourceData;
            public PIC_RANGEDATA[] MediaData;
        }

        internal class InstanceState
        {
            public PIC_DATAINF Data;
        }

        /// <summary>
        /// Media id, its paper source and its name.
        /// </summary>
        private static readonly Tuple<int, Source, string>[] MediaTable =
        {
            Tuple.Create(1, Source.Roll, "Glossy"),
            Tuple.Create(2, Source.Roll, "Luster"),
            Tuple.Create(11, Source.ASF, "Postcard"),
            Tuple.Create(12, Source.ASF, "Photo Paper"),
        };

        /// <summary>
        /// Unlike the Windows call, which writes the spooler's printer-driver folder for the given
        /// environment and level, this stub ignores pName, pEnvironment and level and writes the
        /// application's base folder as a null-terminated UTF-16 string.
        /// </summary>
        public static bool GetPrinterDriverDirectory(string pName, string pEnvironment, int level, IntPtr pDriverDirectory, uint cbBuf, out uint pcbNeeded)
        {
            char[] folder = (AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + "\0").ToCharArray();
            pcbNeeded = (uint)(folder.Length * sizeof(char));
            if (pDriverDirectory == IntPtr.Zero || cbBuf < pcbNeeded)
            {
                return false;
            }
            Marshal.Copy(folder, 0, pDriverDirectory, folder.Length);
            return true;
        }

        /// <summary>
        /// The Windows call adds the folder to the DLL search path, but this stub changes nothing
        /// and always returns true.
        /// </summary>
        public static bool SetDllDirectory(string lpPathName)
        {
            return true;
        }

        public static Error PIC_CreateInstance(out PIC_INSTANCE instance, int width)
        {
            instance = new PIC_INSTANCE { State = new InstanceState() };
            instance.State.Data.Source.lValue = (int)Source.Roll;
            return Error.None;
        }

        public static Error PIC_PrinterSpecifies(ref PIC_INSTANCE instance, out PIC_PRINTERTYPE printerType, string printerName)
        {
            printerType = new PIC_PRINTERTYPE();
            return instance.State == null ? Error.InvalidInstance : Error.None;
        }

        public static Error PIC_GetData(ref PIC_INSTANCE instance, StringBuilder errorText, out PIC_DATAINF data)
        {
            data = instance.State == null ? new PIC_DATAINF() : instance.State.Data;
            return instance.State == null ? Error.InvalidInstance : Error.None;
        }

        public static Error PIC_SetData(ref PIC_INSTANCE instance, StringBuilder errorText, ref PIC_DATAINF data)
        {
            if (instance.State == null)
            {
                return Error.InvalidInstance;
            }
            instance.State.Data = data;
            return Error.None;
        }

        /// <summary>
        /// Lists the roll and ASF sources as enabled, the manual one as not, and the media of the
        /// current source as enabled.
        /// </summary>
        public static Error PIC_GetRange(ref PIC_INSTANCE instance, out PIC_RANGEINF range)
        {
            range = new PIC_RANGEINF
            {
                SourceData = ((Source[])Enum.GetValues(typeof(Source)))
                    .Select(s => new PIC_RANGEDATA { bIsEnable = s != Source.Manual, lValue = (int)s }).ToArray(),
                MediaData = new PIC_RANGEDATA[0],
            };
            if (instance.State == null)
            {
                return Error.InvalidInstance;
            }
            int source = instance.State.Data.Source.lValue;
            range.MediaData = MediaTable.Where(m => (int)m.Item2 == source)
                .Select(m => new PIC_RANGEDATA { bIsEnable = true, lValue = m.Item1 }).ToArray();
            return Error.None;
        }

        /// <summary>
        /// Gives the name of a media id.
        /// </summary>
        public static Error PIC_GetString(ref PIC_INSTANCE instance, StringBuilder text, int kind, int id)
        {
            text.Clear();
            var media = MediaTable.FirstOrDefault(m => m.Item1 == id);
            if (media == null)
            {
                return Error.InvalidValue;
            }
            text.Append(media.Item3);
            return Error.None;
        }

        public static Error PIC_DisposeInstance(out PIC_INSTANCE instance)
        {
            instance = new PIC_INSTANCE();
            return Error.None;
        }
    }
}
