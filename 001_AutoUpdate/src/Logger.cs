/*
 * Buffers log messages from any thread in a static queue and writes them to dated text files, with
 * one subdirectory per level under the application's Log folder. Info, Warning and the two Error
 * overloads capture a stack frame, join any extra arguments onto the message, enqueue it and
 * signal the event. A looping background writer wakes on that signal, drains the queue under a
 * write lock and goes back to waiting. The same Write also runs on process exit, and the lock
 * keeps the two callers from appending at once. Delete removes .log files created before a chosen
 * cut-off on a separate task.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
namespace AutoUpdate
{
    /// <summary>
    /// 日志文件更新
    /// </summary>
	public class Logger
	{
        #region 定义全局变量

        /// <summary>
        /// Filled by the public log methods on the caller's thread and emptied only by Write, so
        /// callers never touch the files themselves.
        /// </summary>
        private static readonly ConcurrentQueue<LogMessage> _queue = new ConcurrentQueue<LogMessage>();

        /// <summary>
        /// Starts unsignaled; each enqueue sets it and the writer loop resets it after draining,
        /// which lets the loop block while nothing is queued.
        /// </summary>
        private static readonly ManualResetEvent _mre = new ManualResetEvent(false);

        /// <summary>
        /// Taken only in write mode, inside Write, so the background loop and the exit handler
        /// never drain the queue and append to the same file together.
        /// </summary>
        private static readonly ReaderWriterLockSlim _lock = new ReaderWriterLockSlim();

        /// <summary>
        /// BaseDirectory normally ends with a separator, so plain concatenation gives a Log folder
        /// beside the executable, e.g. C:\App\Log.
        /// </summary>
        private static readonly string _logDir = string.Concat(AppDomain.CurrentDomain.BaseDirectory, "Log");

        /// <summary>
        /// Replaced in the static constructor; the log methods enqueue only when it holds the names
        /// they check.
        /// </summary>
        private static readonly string[] _levelArray = new string[] { };

        #endregion

        #region 构造函数

        /// <summary>
		/// 构造函数
		/// </summary>
		static Logger()
		{
            // With just "Info" in the list, the Contains("Info") test in every log method passes,
            // so warnings and errors are queued as well.
            _levelArray = "Info".Split(',');
            // LongRunning because Initialize loops for the life of the process and would otherwise
            // hold a pooled thread forever.
            Task.Factory.StartNew(() => Initialize(), TaskCreationOptions.LongRunning);
            // The writer runs on a background thread that dies with the process, so what is still
            // queued at exit is written here.
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Write();
        }

        #endregion

        #region 对外的方法
        #region 写日志方法
        /// <summary>
        /// 写信息日志
        /// </summary>
        /// <param name="message">日志内容</param>
        /// <param name="args">日志内容</param>
        public static void Info(string message, params object[] args)
        {
            // Frame 1 is the method that called Info; passing true asks for file and line data,
            // which is filled in only when symbols are available.
            StackTrace frames = new StackTrace(true);
            StackFrame frame = frames.GetFrame(1);
            var sb = new StringBuilder();
            // args is null only when a caller passes null explicitly; each argument goes on its
            // own line after the message, and a null argument adds just an empty line.
            if (args != null)
            {
                foreach (var arg in args)
                {
                    sb.Append("\r\n");
                    sb.Append(arg?.ToString());
                }
            }
            var msg = new LogMessage { Level = LogLevel.Info, Message = message + sb.ToString(), StackFrame = frame };
            if (_levelArray.Contains("Info") || _levelArray.Contains("All"))
            {
                _queue.Enqueue(msg);
                _mre.Set();
            }
        }

        /// <summary>
        /// 写警告日志
        /// </summary>
        /// <param name="message">日志内容</param>
        /// <param name="args">日志内容</param>
        public static void Warning(string message, params object[] args)
        {
            // Same steps as Info, with the Warning level, which also selects the Warning
            // subdirectory in Write.
            StackTrace frames = new StackTrace(true);
            StackFrame frame = frames.GetFrame(1);
            var sb = new StringBuilder();
            if (args != null)
            {
                foreach (var arg in args)
                {
                    sb.Append("\r\n");
                    sb.Append(arg?.ToString());
                }
            }
            var msg = new LogMessage { Level = LogLevel.Warning, Message = message + sb.ToString(), StackFrame = frame };
            if (_levelArray.Contains("Info") || _levelArray.Contains("Warning"))
            {
                _queue.Enqueue(msg);
                _mre.Set();
            }
        }

        /// <summary>
        /// 写错误日志
        /// </summary>
        /// <param name="message">日志内容</param>
        /// <param name="args">日志内容</param>
        public static void Error(string message, params object[] args)
        {
            // Same steps as Info, marking the message Error so it lands in the Error subdirectory.
            StackTrace frames = new StackTrace(true);
            StackFrame frame = frames.GetFrame(1);
            var sb = new StringBuilder();
            if (args != null)
            {
                foreach (var arg in args)
                {
                    sb.Append("\r\n");
                    sb.Append(arg?.ToString());
                }
            }
            var msg = new LogMessage { Level = LogLevel.Error, Message = message + sb.ToString(), StackFrame = frame };
            if (_levelArray.Contains("Info") || _levelArray.Contains("Error"))
            {
                _queue.Enqueue(msg);
                _mre.Set();
            }
        }

        /// <summary>
        /// 写错误日志
        /// </summary>
        /// <param name="ex">错误信息</param>
        /// <param name="message">日志内容</param>
        /// <param name="args">日志内容</param>
        public static void Error(Exception ex, string message = "", params object[] args)
        {
            // A thrown exception's trace runs from the throw point to the catching method, so its
            // last frame names where it was caught; without an exception the caller's frame is
            // used as in the other overloads.
            StackFrame frame = null;
            if (ex != null)
            {
                StackFrame[] frames = new StackTrace(ex, true).GetFrames();
                frame = frames?[frames.Length - 1];
            }
            else
            {
                StackTrace frames = new StackTrace(true);
                frame = frames.GetFrame(1);
            }
            var sb = new StringBuilder();
            if (args != null)
            {
                foreach (var arg in args)
                {
                    sb.Append("\r\n");
                    sb.Append(arg?.ToString());
                }
            }
            // The exception is kept whole so Write can add its source and full text after the
            // message.
            var msg = new LogMessage { Level = LogLevel.Error, Exception = ex, Message = message + sb.ToString(), StackFrame = frame };
            if (_levelArray.Contains("Info") || _levelArray.Contains("Error"))
            {
                _queue.Enqueue(msg);
                _mre.Set();
            }
        }
        #endregion
        #region 删除日志文件

        /// <summary>
		/// 日志文件删除
		/// </summary>
		public static void Delete()
		{
            // Default retention is seven days, the same as DelDeadLine.Week.
            DeleteLog(DateTime.Now.AddDays(-7));
		}

        /// <summary>
		/// 日志文件删除
		/// </summary>
		/// <param name="dateDeadLine">保存时间</param>
        public static void Delete(DelDeadLine dateDeadLine)
        {
            // The cut-off is counted back from now; for HalfMonth on the 20th it becomes the 5th
            // at the same time of day, and older files go.
            DateTime dt = DateTime.Now.AddDays(-7);
            switch (dateDeadLine)
            {
                case DelDeadLine.Week:
                    dt = DateTime.Now.AddDays(-7);
                    break;
                case DelDeadLine.HalfMonth:
                    dt = DateTime.Now.AddDays(-15);
                    break;
                case DelDeadLine.Month:
                    dt = DateTime.Now.AddMonths(-1);
                    break;
                case DelDeadLine.ThreeMonth:
                    dt = DateTime.Now.AddMonths(-3);
                    break;
                case DelDeadLine.HalfYear:
                    dt = DateTime.Now.AddMonths(-6);
                    break;
                case DelDeadLine.Year:
                    dt = DateTime.Now.AddYears(-1);
                    break;
                // Reached only for an integer cast to the enum that matches none of its members.
                default:
                    dt = DateTime.Now.AddDays(-7);
                    break;
            }
            DeleteLog(dt);
        }

        /// <summary>
		/// 日志文件删除
		/// </summary>
		/// <param name="deadDate">上次删除日志的时间</param>
        private static void DeleteLog(DateTime deadDate)
        {
            //开启任务将文件删除
            Task.Factory.StartNew(o =>
            {
                if (!Directory.Exists(_logDir))
                {
                    return;
                }
                // The cut-off arrives as the task's boxed state object and is converted back here;
                // because the scan runs on a task, Delete returns at once.
                var date = Convert.ToDateTime(o);
                var dir = new DirectoryInfo(_logDir);
                //循环文件夹下的所有日志文件
                foreach (var fd in dir.GetFiles("*.log", SearchOption.AllDirectories))
                {
                    // Creation time, not last write time, decides age, and the search covers every
                    // level subdirectory.
                    if (fd.CreationTime < date)
                    {
                        //删除是有限制，当前文件正在使用则无法删除
                        try
                        {
                            // A file still open elsewhere throws here; the error is swallowed so
                            // the remaining files are still tried.
                            File.Delete(fd.FullName);
                        }
                        catch { }
                    }
                }
            }, deadDate);
        }
        #endregion
        #endregion

        #region 对内的方法
        /// <summary>
		/// 初次加载
		/// </summary>
		private static void Initialize()
		{
			while (true)
			{
				_mre.WaitOne();
				Write();
				// Reset comes after the drain so the next WaitOne blocks until another message is
				// queued.
				_mre.Reset();
				Thread.Sleep(1);
			}
		}

		/// <summary>
		/// 写日志文件
		/// </summary>
		private static void Write()
		{
			//组装日志名称
			var name = DateTime.Now.ToString("yyyy-MM-dd") + ".log";
			// The file name uses the date when this pass starts, so a message queued just before
			// midnight and written after it goes into the next day's file.
			try
			{
                _lock.EnterWriteLock();
				LogMessage msg = new LogMessage();
				// Loops until the queue is empty, so messages added during the pass are written in
				// the same pass.
				while (_queue?.Count > 0 && _queue.TryDequeue(out msg))
				{
                    // The level name becomes the subdirectory, so errors go to Log\Error with one
                    // file per day inside.
                    string logpath = Path.Combine(_logDir, msg.Level.ToString());
                    if (!Directory.Exists(logpath))
                    {
                        Directory.CreateDirectory(logpath);
                    }
                    //创建文件
                    using (var stream = new StreamWriter(Path.Combine(logpath, name), true, Encoding.UTF8))
					{
						StackFrame frame = msg.StackFrame;
						// The timestamp is the time of writing, not of the log call, since
						// LogMessage holds no time.
						stream.WriteLine("[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:ffffff") + "]:");
                        // With no frame the null-conditional chain yields null and the field
                        // prints empty; Line shows 0 when no symbol file supplied line numbers.
                        stream.WriteLine("Class:\t" + frame?.GetMethod().DeclaringType.FullName + "\t");
                        stream.WriteLine("Method:\t" + frame?.GetMethod().Name + "\t");
                        stream.WriteLine($"Line:\t {frame?.GetFileLineNumber()} \t");
                        if (!string.IsNullOrEmpty(msg.Message)) stream.WriteLine("Message:\t" + msg.Message + "\t");
                        if (msg.Exception != null)
                        {
                            stream.WriteLine("Source:\t" + msg.Exception.Source + "\t");
                            // Exception.ToString includes the type, message, inner exceptions and
                            // stack trace.
                            stream.WriteLine("StackTrace:\t" + msg.Exception.ToString() + "\t");
                        }
                        stream.WriteLine("=========================");
						stream.WriteLine(string.Empty);
					}
				}
			}
			finally
			{
				// Released in finally so a failing write does not leave the lock held and block
				// every later Write.
				_lock.ExitWriteLock();
			}
		}

        #region 获取物理路径
        /// <summary>
        /// 获取物理路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static string GetPhysicalPath(string path)
        {
            var physicalPath = AppDomain.CurrentDomain.BaseDirectory;
            if (!string.IsNullOrEmpty(path))
            {
                // Tilde, slashes and outer backslashes are normalised first, so "~/Log/App/"
                // becomes "Log\App".
                path = path.Replace("~", "").Replace("/", "\\").TrimStart('\\').TrimEnd('\\');
                //结束位置
                int i = path.LastIndexOf('\\') + 1;
                int n = path.Length - i;
                // A last segment containing a dot is kept as a file name; otherwise a trailing
                // backslash marks a directory, so "Log\App" gives BaseDirectory + "Log\App\" and
                // "cfg\a.xml" stays as is. A null or empty path returns BaseDirectory itself.
                physicalPath = Path.Combine(physicalPath, path.Substring(i, n).Contains(".") ? path : path + "\\");
            }
            return physicalPath;
        }
        #endregion
        #endregion
        #region 内部类型
        /// <summary>
        /// One queued entry, created by the log methods and read only by Write.
        /// </summary>
        private class LogMessage
        {
            /// <summary>
            /// 日志类型
            /// </summary>
            public LogLevel Level { get; set; }

            /// <summary>
            /// 日志内容
            /// </summary>
            public string Message { get; set; }

            /// <summary>
            /// 错误类型
            /// </summary>
            public Exception Exception { get; set; }

            /// <summary>
            /// 方法堆栈信息
            /// </summary>
            public StackFrame StackFrame { get; set; }
        }

        /// <summary>
        /// Member names are used as directory names by Write, so renaming one moves where its
        /// entries are stored.
        /// </summary>
        private enum LogLevel
        {
            Info,
            Warning,
            Error
        }

        /// <summary>
        /// 日志时间枚举
        /// </summary>
        public enum DelDeadLine
        {
            /// <summary>
            /// Retention choices read by Delete; Month, ThreeMonth, HalfYear and Year use calendar
            /// months and years rather than fixed day counts.
            /// </summary>
            Week,  //一周
            HalfMonth, //半月
            Month, //一月
            ThreeMonth,//三月
            HalfYear,//半年
            Year,//一年
        }

        #endregion
    }
}
