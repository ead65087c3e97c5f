using System;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// connect.do: the terminal's token; the reply carries the server time and the server token.
    /// </summary>
    public class FR01_Request
    {
        public string access_token { get; set; }
    }

    public class FR01_Response
    {
        public string resultCode { get; set; }
        public string resultMessage { get; set; }
        public string system_time { get; set; }
        public string access_token { get; set; }
    }
}
