/*
 * Checks how ErrorTableParser sorts numeric error IDs into ink, maintenance-ink, warning and fatal
 * groups, and how it turns Unix seconds into a local time.
 */
using System;
using AutoPrinterReplace;
using Xunit;

namespace AutoPrinterReplace.Tests
{
    public class ErrorTableParserTests
    {
        [Fact]
        public void EachGroupHoldsItsOwnIds()
        {
            // The ink-error group is not one unbroken range: 22204 lies between members of the
            // group but is outside it.
            Assert.All(new[] { 22202, 22203, 22207, 22208 }, id => Assert.True(ErrorTableParser.IsInkError(id)));
            Assert.False(ErrorTableParser.IsInkError(22204));
            Assert.True(ErrorTableParser.IsInkWarning(12201));
            Assert.False(ErrorTableParser.IsInkWarning(12202));
            Assert.All(new[] { 22401, 22402, 22403, 22404 }, id => Assert.True(ErrorTableParser.IsMntInkError(id)));
            Assert.False(ErrorTableParser.IsMntInkError(22405));
            Assert.True(ErrorTableParser.IsMntInkWarning(12401));
            Assert.False(ErrorTableParser.IsMntInkWarning(22401));
        }

        [Fact]
        public void WarningsRunFrom10000UpTo20000AndFatalFrom30000()
        {
            // Warnings form a half-open range, 10000 included and 20000 excluded. Fatal errors
            // have no upper bound, so int.MaxValue still counts.
            Assert.False(ErrorTableParser.IsWarning(9999));
            Assert.True(ErrorTableParser.IsWarning(10000));
            Assert.True(ErrorTableParser.IsWarning(19999));
            Assert.False(ErrorTableParser.IsWarning(20000));
            Assert.False(ErrorTableParser.IsFatalError(29999));
            Assert.True(ErrorTableParser.IsFatalError(30000));
            Assert.True(ErrorTableParser.IsFatalError(int.MaxValue));
        }

        [Fact]
        public void GetTimeConvertsUnixSecondsAndFallsBackToTheEpochOutOfRange()
        {
            // 86400 seconds is one day after 1970-01-01 UTC. The expected value is converted to
            // local time, so the test holds in any time zone. An out-of-range input gives the
            // plain epoch, which is not converted.
            Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc).ToLocalTime(), ErrorTableParser.getTime(86400));
            Assert.Equal(new DateTime(1970, 1, 1), ErrorTableParser.getTime(long.MaxValue));
        }
    }
}
