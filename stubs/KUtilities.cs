// Stand-in for the KUtilities library's Logger: appends time-stamped lines to a log file beside
// the program.
using System;
using System.IO;

namespace KUtilities
{
    public static class Logger
    {
        static readonly object sync = new object();

        public static string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KUtilities.log");

        public static void Log(string text)
        {
            lock (sync)
            {
                try { File.AppendAllText(FilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + text + Environment.NewLine); }
                catch (IOException) { }
            }
        }

        public static void LogBytesArray(string name, byte[] bytes)
        {
            Log(name + ": " + (bytes == null ? "null" : BitConverter.ToString(bytes).Replace("-", " ")));
        }
    }
}
