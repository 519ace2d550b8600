/*
 * Appends timestamped trace entries to a debug log only when that log file already exists, so
 * creating or deleting the file turns logging on or off. Each Output overload builds a header that
 * names its caller, adds any message or exception text indented by a tab, and passes the result to
 * WriteLog. Every exception is swallowed, so logging never disturbs the caller.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using Dordario.Pomrie.Utilities;

namespace Dordario.Pomrie.Utilities
{
	/// <summary>
	/// デバッグユーティリティクラスです。
	/// </summary>
	public static class DebugUtility
	{
		/// <summary>
		/// Serializes appends from different threads so their entries are not interleaved in the
		/// file.
		/// </summary>
		static object _lock = new object();

		/// <summary>
		/// 処理名を記録することが出来ます。
		/// </summary>
		public static void Output()
		{
			try
			{
				if (File.Exists(PathUtility.DebugLogFileName))
				{
					string output = MakeHeader();
					WriteLog(output);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 指定文字列の出力を行います。
		/// </summary>
		/// <param name="message">ログファイルに出力する文字列です。</param>
		public static void Output(string message)
		{
			try
			{
				if (File.Exists(PathUtility.DebugLogFileName))
				{
					string output = MakeHeader();
					// A tab is added after each newline so every line of a multi-line message
					// stays indented under its header.
					output = string.Format("{0}\r\n\t{1}", output, message.Replace("\n", "\n\t"));
					WriteLog(output);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 指定しました例外に関わる情報を出力することが出来ます。
		/// </summary>
		/// <param name="ex">デバッグ対象の例外オブジェクトです。</param>
		public static void Output(Exception ex)
		{
			try
			{
				if (File.Exists(PathUtility.DebugLogFileName))
				{
					string output = MakeHeader();
					output = string.Format("{0}\r\n\t{1}", output, ex.Message.Replace("\n", "\n\t"));
					// StackTrace is null for an exception that was never thrown, and the empty
					// string keeps Replace from failing.
					string stackTrace = ex.StackTrace ?? string.Empty;
					output = string.Format("{0}\r\n\t{1}", output, stackTrace.Replace("\n", "\n\t"));
					WriteLog(output);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// ログを書き込みます。
		/// </summary>
		/// <param name="output">ログファイルに出力する文字列です。</param>
		private static void WriteLog(string output)
		{
			// The existence check is repeated here because the StreamWriter would otherwise create
			// a missing file.
			if (File.Exists(PathUtility.DebugLogFileName))
			{
				lock (_lock)
				{
					using (StreamWriter writer = new StreamWriter(PathUtility.DebugLogFileName, true, Encoding.UTF8))
					{
						writer.WriteLine(output);
					}
				}
			}
		}

		/// <summary>
		/// 出力ヘッダを生成します。
		/// </summary>
		/// <returns>出力ヘッダです。</returns>
		private static string MakeHeader()
		{
			StackTrace stackTrace = new StackTrace(true);
			// Frame 0 is MakeHeader and frame 1 is the Output overload, so frame 2 is the code
			// that called Output. Calling MakeHeader from any other depth would name the wrong
			// method.
			StackFrame sf = stackTrace.GetFrame(2);
			MethodBase method = sf.GetMethod();
			// The header is the local time with milliseconds, a tab, and then Class.Method().
			string now = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff");
			string className = method.ReflectedType.Name;
			string methodName = method.Name;
			return string.Format("{0}\t{1}.{2}()", now, className, methodName);
		}
	} // class
} // namespace
