using System;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// event-result.do: the outcome of a command the server sent (eventCode as in FREventCode).
    /// </summary>
    public class FR04_Request
    {
        public string eventCode { get; set; }
        public string targetCardNo { get; set; }
        public string cardNo { get; set; }
        public string resultCode { get; set; }
    }
}
