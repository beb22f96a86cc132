using System.Collections;
using LORVETRO.iNetNet;

namespace LORVETRO
{
    public class CommonMethods
    {
        /// <summary>
        /// Asks the trading server for the status of each segment, keyed by the segment code as a string.
        /// </summary>
        public static Hashtable GetMarketStatus()
        {
            return TradingServer.GetMarketStatus();
        }
    }
}
