/*
 * Writes timestamped, tab-separated log lines both to a file and to System.Diagnostics.Trace, and
 * prunes old log files. The static constructor names the file after the entry assembly and takes
 * the folder from the LogFolderPath app setting. Setting LogFolderPath normalizes and creates the
 * folder, then hands a new file path to a shared LogWriter, which opens the file on the next write
 * under a lock. Every OutputLog overload ends in the string overload.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;

namespace PRIVARA.OrderController.Logging
{
	public static class Log
	{
		private static readonly string APP_NAME = string.Empty;
		private const string AppSettingsName = "LogFolderPath";
		private const string FileNameFormat = "{0}_{1}.log";
		private const string DateTimeFormat = "yyyyMMdd";
		/// <summary>
		/// Each level that gets logged needs an entry here, because the dictionary indexer in
		/// OutputLog throws for a missing key.
		/// </summary>
		private static readonly IDictionary<LogLevel, string> LevelString = new Dictionary<LogLevel, string>() {
			{ LogLevel.Info, "INF"},
			{ LogLevel.Error, "ERR"},
			{ LogLevel.Trace, "TRC"},
			{ LogLevel.Debug, "DBG"}
		};
		
		private static LogWriter _logWriter = new LogWriter();
		private static string _logFolderPath = string.Empty;

		public static string LogFilePath {
			get { return _logWriter.LogFilePath; }
		}
		public static string LogFolderPath {
			get { return _logFolderPath; }
			set {
				_logFolderPath = GetFolderPath(value);
				if (!string.IsNullOrEmpty(_logFolderPath) && !Directory.Exists(_logFolderPath)) {
					Directory.CreateDirectory(_logFolderPath);
				}
				// The date in the file name is taken at this moment, so lines keep going to the
				// same file past midnight until LogFolderPath is set again.
				_logWriter.LogFilePath = CreateFilePath( _logFolderPath);
			}
		}
		public static bool IsDebugLogEnabled { get; set; } = false; // false initialization


		private static string GetFolderPath(string in_path) {
			string ret = string.Empty;

			if (!string.IsNullOrEmpty(in_path)) {
				// Example: "%TEMP%\logs\" loses its trailing separator, has %TEMP% expanded and
				// becomes an absolute path, and a relative path resolves against the current
				// directory. Null or empty input yields empty, which leaves the writer without a
				// file, so lines reach Trace only.
				ret = Path.GetFullPath(Environment.ExpandEnvironmentVariables(in_path.TrimEnd(Path.DirectorySeparatorChar)));
			}
			return ret;
		}

		private static string CreateFilePath(string in_folder) {
			string ret = string.Empty;

			if(!string.IsNullOrEmpty(in_folder)) {
				string fileName = string.Format(FileNameFormat, APP_NAME, DateTime.Now.ToString(DateTimeFormat));
				ret = string.Join(Path.DirectorySeparatorChar.ToString(), in_folder, fileName);
			}
			return ret;
		}

		static Log() {
			System.Reflection.Assembly assem = System.Reflection.Assembly.GetEntryAssembly();
			// APP_NAME is set before LogFolderPath below because CreateFilePath builds the file
			// name from it.
			APP_NAME = Path.GetFileNameWithoutExtension(assem.Location);
			LogFolderPath = ConfigurationManager.AppSettings[AppSettingsName];

			_logWriter.Write(assem.FullName);
			System.Diagnostics.Trace.WriteLine(assem.FullName);
		}

		public static void OutputLog(LogLevel in_level, string in_message,
			[CallerFilePath] string in_path = "", [CallerLineNumber] int in_line = 0) {

			// Debug lines are dropped unless IsDebugLogEnabled is set, while every other level is
			// written.
			if(in_level == LogLevel.Debug && !IsDebugLogEnabled) {
				return;
			}

			// Example line: "INF\t12:58:30.123\t4321\t7\tClipper.cs(42)\tmessage".
			string mesg = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
				LevelString[in_level],
				DateTime.Now.ToString("HH:mm:ss.fff"),
				System.Diagnostics.Process.GetCurrentProcess().Id,
				System.Threading.Thread.CurrentThread.ManagedThreadId,
				string.Format("{0}({1})", Path.GetFileName(in_path), in_line),
				in_message);
			_logWriter.Write(mesg);
			System.Diagnostics.Trace.WriteLine(mesg);
		}

		public static void OutputLog(LogLevel in_level, object in_value,
			[CallerFilePath] string in_path = "", [CallerLineNumber] int in_line = 0) {
			OutputLog(in_level, in_value.ToString(), in_path, in_line);
		}

		public static void OutputLog(LogLevel in_level, string in_format, object[] in_args,
			[CallerFilePath] string in_path = "", [CallerLineNumber] int in_line = 0) {
			OutputLog(in_level, (string.Format(in_format, in_args)), in_path, in_line);
		}

		public static void OutputLog(object in_value,
			[CallerFilePath] string in_path = "", [CallerLineNumber] int in_line = 0) {
			OutputLog(LogLevel.Info, in_value.ToString(), in_path, in_line);
		}

		public static void OutputLog(string in_format, params object[] in_args) {
			// This overload takes no caller info, so its location field reads "---(0)".
			OutputLog(LogLevel.Info, (string.Format(in_format, in_args)), "---", 0);
		}

		public static void DeleteLogFiles(uint in_keepFileCount = 30u){

			if(Directory.Exists(LogFolderPath)) {
				string logFilePattern = string.Format(FileNameFormat, APP_NAME, "*");
				string[] files = Directory.GetFiles(LogFolderPath, logFilePattern);

				// Example: with the default of 30 and 35 matching files, the list is sorted newest
				// first by last write time and the 5 oldest are deleted. A file that fails to
				// delete is logged as an error, and the rest are still tried.
				if(in_keepFileCount < files.Length) {

					// sort in order of LastWriteTime
					Array.Sort(files, (x, y) => { return File.GetLastWriteTimeUtc(y).CompareTo(File.GetLastWriteTimeUtc(x)); });
					for (uint i = in_keepFileCount; i < files.Length; i++) {
						try {
							File.Delete(files[i]);
						}
						catch (Exception e) {
							OutputLog(LogLevel.Error, e);
						}
					}
				}
			}
		}
	}

	internal class LogWriter {
		private string _logFilePath = string.Empty;
		private System.Diagnostics.TextWriterTraceListener _logWriter = null;

		public string LogFilePath {
			get { return _logFilePath; }
			set {
				lock(_lock) {
					if(_logWriter != null) {
						_logWriter.Close();
						_logWriter = null;
					}
					// The path changes under the same lock, and the next Write opens the new file.
					_logFilePath = value;
				}
			}
		}

		public void Write(string in_log) {
			lock (_lock) {
				// The file is opened only on the first write after a path is set. Flushing after
				// each line puts every entry on disk at once.
				if (_logWriter == null && !string.IsNullOrEmpty(LogFilePath)) {
					_logWriter = new System.Diagnostics.TextWriterTraceListener(LogFilePath);
				}
				if (_logWriter != null) {
					_logWriter.WriteLine(in_log);
					_logWriter.Flush();
				}
			}
		}
		private static object _lock = new System.Object();
	}
}
