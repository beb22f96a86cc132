// Stand-in for the broker's trading server, which can't be had here: it answers the status of each
// exchange segment from the text file that the MarketStatusFile setting names.
using System;
using System.Collections;
using System.Configuration;
using System.IO;

namespace LORVETRO.iNetNet
{
    public class TradingServer
    {
        /// <summary>
        /// Reads the file, one "code=status" a line, afresh on each call so that an edit shows at once.
        /// </summary>
        public static Hashtable GetMarketStatus()
        {
            Hashtable status = new Hashtable();
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["MarketStatusFile"]);
            foreach (string line in File.ReadAllLines(file))
            {
                int i = line.IndexOf('=');
                if (i > 0)
                {
                    status[line.Substring(0, i)] = line.Substring(i + 1);
                }
            }
            return status;
        }
    }
}
