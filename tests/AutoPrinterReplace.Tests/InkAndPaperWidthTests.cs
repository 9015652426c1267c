/*
 * Checks that ToInkInfo turns an SDK ink-level array into coloured ink entries, and that
 * PSMSDKHelper maps paper-width IDs to millimetre widths and back.
 */
using System.Linq;
using AutoPrinterReplace;
using PSMSDK.PSMSDKWrapper.DX400;
using Xunit;
using static PSMSDK.PSMSDKWrapper.Define;

namespace AutoPrinterReplace.Tests
{
    public class InkAndPaperWidthTests
    {
        [Fact]
        public void ToInkInfoGivesTheSixColoursInInkIdOrderWithoutTheReservedOne()
        {
            // Seven levels go in and six entries come out. The seventh level, in the
            // PSM_INK_ID_RESERVED2 position, is dropped, and no state is derived from the levels.
            var inks = new[] { 10, 20, 30, 40, 50, 60, 70 }.ToInkInfo().ToList();

            Assert.Equal(new[] { InkColor.Yellow, InkColor.LightCyan, InkColor.Cyan, InkColor.LightMagenta, InkColor.Black, InkColor.Magenta },
                inks.Select(x => x.Color).ToArray());
            Assert.Equal(new long[] { 10, 20, 30, 40, 50, 60 }, inks.Select(x => x.Remaining).ToArray());
            Assert.All(inks, x => Assert.Equal(InkState.Unknown, x.State));
        }

        [Fact]
        public void PaperWidthIdsMapToWidthsAndBack()
        {
            Assert.Equal(PSM_PAPERWIDTH.PSM_PAPERWIDTH_6INCH, PSMSDKHelper.PaperWidthIDToMm(PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_6INCH));
            Assert.Equal(PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_A4, PSMSDKHelper.PaperWidthMmToId(PSM_PAPERWIDTH.PSM_PAPERWIDTH_A4));
            // A round trip from ID_85INCH does not return to its starting ID; it ends at
            // ID_CURRENT.
            Assert.Equal(PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_CURRENT,
                PSMSDKHelper.PaperWidthMmToId(PSMSDKHelper.PaperWidthIDToMm(PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_85INCH)));
        }
    }
}
