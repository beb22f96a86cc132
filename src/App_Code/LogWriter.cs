using System;
using System.Configuration;
using System.IO;

namespace LORVETRO
{
    public class LogWriter
    {
        /// <summary>
        /// Appends the time, page, method and message to the file that the LogFile setting names.
        /// </summary>
        public static void WriteLog(string page, string method, string message)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["LogFile"]);
            File.AppendAllText(file, DateTime.Now + "\t" + page + "\t" + method + "\t" + message + Environment.NewLine);
        }
    }
}
