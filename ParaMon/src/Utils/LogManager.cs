using System;
using System.IO;
using System.Windows.Forms;

namespace ParaMon.Utils
{
    /// <summary>
    /// 로그 기록 (%AppData%/ParaMon/Logs/yyyyMMdd.log).
    /// </summary>
    public static class LogManager
    {
        /// <summary>
        /// Serializes appends so lines from different threads do not collide on the same file.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// 로그 폴더.
        /// </summary>
        public static string LogFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, "Logs");

        /// <summary>
        /// 오늘 로그 파일에 메시지를 한 줄 추가한다.
        /// </summary>
        public static void WriteLog(string message)
        {
            try
            {
                lock (Lock)
                {
                    // Does nothing when the folder already exists.
                    Directory.CreateDirectory(LogFolder);
                    // One file per local date, so the first line after midnight starts a new file.
                    File.AppendAllText(Path.Combine(LogFolder, $"{DateTime.Now:yyyyMMdd}.log"), $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}] {message}{Environment.NewLine}");
                }
            }
            catch (Exception)
            {
                // ignored: logging never breaks a job
            }
        }
    }
}
