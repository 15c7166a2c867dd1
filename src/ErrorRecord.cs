using System;
using System.IO;

namespace DeviceBoxManagement
{
    /// <summary>
    /// Appends one line (time, code, message) to ErrorRecord.txt in the program's folder. The lock
    /// lets any thread call it.
    /// </summary>
    public static class ErrorRecord
    {
        static object RecordLock = new object();

        public static void RecordErrorInfo(string message, string code)
        {
            lock (RecordLock)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorRecord.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + code + " " + message + Environment.NewLine);
            }
        }
    }
}
