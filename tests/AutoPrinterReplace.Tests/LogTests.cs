/*
 * Tests the static Log. It writes one line per call into a per-day file in LogFolderPath, filters
 * debug lines through IsDebugLogEnabled, and removes old files of this program. Because Log's
 * settings are static, each test gets its own folder and Dispose puts the settings back.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using PRIVARA.OrderController.Logging;
using Xunit;

namespace AutoPrinterReplace.Tests
{
    public class LogTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own random temp folder,
        /// and files from one test never reach another.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Log files are named by this prefix, which is the entry assembly's file name without its
        /// extension.
        /// </summary>
        private readonly string app = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);

        public void Dispose()
        {
            // These reset Log's static settings so they do not carry into the next test. The
            // folder is reset before the Delete so that the log file is no longer held open.
            Log.LogFolderPath = null;
            Log.IsDebugLogEnabled = false;
            Directory.Delete(folder, true);
        }

        private string[] WrittenLines()
        {
            // Setting another folder closes the open file.
            Log.LogFolderPath = null;
            // With an entry assembly named App, a run on 5 January 2024 reads App_20240105.log.
            return File.ReadAllLines(Path.Combine(folder, app + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
        }

        [Fact]
        public void OutputLogWritesOneTabSeparatedLineIntoTodaysFile()
        {
            Log.LogFolderPath = folder;
            Log.OutputLog(LogLevel.Error, "paper jam");

            // Each line is split on tabs. The level tag comes first ("ERR" for Error), the calling
            // file and its line sit at index 4, and the message at index 5.
            string[] fields = WrittenLines().Single().Split('\t');
            Assert.Equal("ERR", fields[0]);
            Assert.Equal("paper jam", fields[5]);
            Assert.StartsWith("LogTests.cs(", fields[4]);
        }

        [Fact]
        public void DebugLinesAreWrittenOnlyWhenEnabled()
        {
            Log.LogFolderPath = folder;
            // This line is logged before the flag is set, so it must be dropped. Single() then
            // proves that only "shown" reached the file.
            Log.OutputLog(LogLevel.Debug, "hidden");
            Log.IsDebugLogEnabled = true;
            Log.OutputLog(LogLevel.Debug, "shown");

            Assert.EndsWith("\tshown", WrittenLines().Single());
        }

        [Fact]
        public void DeleteLogFilesKeepsTheNewestOfThisProgramsFiles()
        {
            Directory.CreateDirectory(folder);
            // Four files of this program are created with last-write dates of 1 to 4 January 2024.
            // Another program's file is older than all of them.
            for (int day = 1; day <= 4; day++)
            {
                string file = Path.Combine(folder, app + "_2024010" + day + ".log");
                File.WriteAllText(file, "");
                File.SetLastWriteTimeUtc(file, new DateTime(2024, 1, day));
            }
            string other = Path.Combine(folder, "Other_20240101.log");
            File.WriteAllText(other, "");
            File.SetLastWriteTimeUtc(other, new DateTime(2020, 1, 1));
            Log.LogFolderPath = folder;

            // Keeping 2 leaves the files for days 3 and 4. The older Other file survives because
            // it does not carry this program's prefix.
            Log.DeleteLogFiles(2);

            Assert.Equal(new[] { app + "_20240103.log", app + "_20240104.log", "Other_20240101.log" }.OrderBy(x => x),
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(x => x));
        }
    }
}
