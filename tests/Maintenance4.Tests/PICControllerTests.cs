/*
 * Tests PICController for the printer "Shop Sheets". It covers media listed per paper source, a
 * source that is not enabled leaving the caller's dictionary alone, and Merge reporting whether
 * any PIC_DATA field changed. Each test disposes its controller.
 */
using System.Collections.Generic;
using PRIVARA.OrderController.PrinterInterface.Utilities.PIC;
using Xunit;

namespace Maintenance4.Tests
{
    public class PICControllerTests
    {
        [Fact]
        public void GetMediaInfoListsTheMediaOfAnEnabledSource()
        {
            using (var controller = new PICController("Shop Sheets"))
            {
                var media = new Dictionary<int, string>();

                // The same variable is passed twice. After the Roll call it holds only Glossy and
                // Luster, so GetMediaInfo replaces the contents rather than appending to them.
                Assert.True(controller.GetMediaInfo(PICNativeMethods.Source.ASF, ref media));
                Assert.Equal(new[] { "Postcard", "Photo Paper" }, media.Values);
                Assert.True(controller.GetMediaInfo(PICNativeMethods.Source.Roll, ref media));
                Assert.Equal(new[] { "Glossy", "Luster" }, media.Values);
            }
        }

        [Fact]
        public void GetMediaInfoOfASourceNotEnabledLeavesTheListAsPassed()
        {
            using (var controller = new PICController("Shop Sheets"))
            {
                var media = new Dictionary<int, string> { { 99, "kept" } };
                var passed = media;

                Assert.False(controller.GetMediaInfo(PICNativeMethods.Source.Manual, ref media));
                // Assert.Same shows that the ref argument was not swapped for a new dictionary.
                // The Values check shows that its contents were not cleared.
                Assert.Same(passed, media);
                Assert.Equal(new[] { "kept" }, media.Values);
            }
        }

        [Fact]
        public void MergeReportsWhetherAnyFieldDiffered()
        {
            using (var controller = new PICController("Shop Sheets"))
            {
                var current = new PICNativeMethods.PIC_DATA { lValue = 2, nOption1 = 1 };
                var same = current;
                // An identical copy merges as no change. Once a single field differs (width 1016),
                // Merge returns true and copies that value into current.
                Assert.False(controller.Merge(ref current, same));

                var wider = current;
                wider.stPaperSize.width = 1016;
                Assert.True(controller.Merge(ref current, wider));
                Assert.Equal(1016, current.stPaperSize.width);
            }
        }
    }
}
