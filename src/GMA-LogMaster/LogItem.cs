using System;

namespace GMA_LogMaster
{
    /// <summary>
    /// One received log line, a row of the sqlite database
    /// </summary>
    public class LogItem
    {
        public DateTime Timestamp { get; set; }
        public string Sender { get; set; }
        public string Message { get; set; }
    }
}
