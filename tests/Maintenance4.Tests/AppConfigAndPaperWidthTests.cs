/*
 * Checks that AppConfig stores a date string per serial number and gives null for any other
 * serial, and that PSMSDKHelper maps paper-width IDs to millimetres and a zero width to
 * ID_CURRENT.
 */
using System;
using PSMSDK.PSMSDKWrapper.DX400;
using Xunit;
using static PSMSDK.PSMSDKWrapper.Define;

namespace Maintenance4.Tests
{
    public class AppConfigAndPaperWidthTests
    {
        [Fact]
        public void ADateSetForASerialNumberReadsBackAndAnotherReadsNull()
        {
            // AppConfig.Instance is shared, so a random serial keeps this lookup clear of values
            // held under other keys.
            string sn = Guid.NewGuid().ToString("N");

            AppConfig.Instance.SetDateProperty(sn, "2026/12/14 10:30:00");

            Assert.Equal("2026/12/14 10:30:00", AppConfig.Instance.GetDateProperty(sn));
            Assert.Null(AppConfig.Instance.GetDateProperty(sn + "x"));
        }

        [Fact]
        public void PaperWidthIdsMapToWidthsAndBack()
        {
            Assert.Equal(PSM_PAPERWIDTH.PSM_PAPERWIDTH_4INCH, PSMSDKHelper.PaperWidthIDToMm(PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_4INCH));
            Assert.Equal(PSM_PAPERWIDTH_ID.PSM_PAPERWIDTH_ID_CURRENT, PSMSDKHelper.PaperWidthMmToId(PSM_PAPERWIDTH.PSM_PAPERWIDTH_0));
        }
    }
}
