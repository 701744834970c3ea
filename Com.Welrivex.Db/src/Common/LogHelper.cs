/*
 * Appends timestamped lines to a per-day file in the Log folder under the application base
 * directory. Error and Info differ only in the level tag they pass to Write, which routes all
 * callers through one lock so lines from different threads do not interleave.
 */
using System;
using System.IO;

namespace Com.Common
{
    /// <summary>
    /// 日志帮助类，按天写入程序目录下 Log 文件夹中的日志文件
    /// </summary>
    public static class LogHelper
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// 写错误日志
        /// </summary>
        public static void Error(string msg)
        {
            Write("ERROR", msg);
        }

        /// <summary>
        /// 写信息日志
        /// </summary>
        public static void Info(string msg)
        {
            Write("INFO", msg);
        }

        private static void Write(string level, string msg)
        {
            // Taken once so the file name and the line prefix agree, even for a call made at
            // midnight.
            var now = DateTime.Now;
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            lock (_lock)
            {
                // Called on every write so logging goes on if the folder is removed while running;
                // it does nothing when the folder exists.
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, now.ToString("yyyy-MM-dd") + ".log"),
                    $"{now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {msg}{Environment.NewLine}");
            }
        }
    }
}
