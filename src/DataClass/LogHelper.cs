/*
 * Appends timestamped entries to ttslog.txt in the folder of the assembly.
 */
using System;
using System.IO;

namespace DataClass.Utils
{
    public class LogHelper
    {
        public static string softname;
        public static string orderid;

        // appends a dated entry to ttslog.txt beside the program
        public static void AppendttsLog(string orderid, string softname, string text)
        {
            // Each entry is a header line holding the local time, softname and orderid, followed
            // by the text on its own line. The file is created if it is absent and is never
            // trimmed.
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(typeof(LogHelper).Assembly.Location), "ttslog.txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + softname + " " + orderid + Environment.NewLine + text +
                Environment.NewLine);
        }
    }
}
