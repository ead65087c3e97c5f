/*
 * Heartbeat request body: FR03_Request wraps one FR03_DeviceInfo, whose five state checks are all
 * kept as strings rather than bools.
 */
using System;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// connection-check.do (heartbeat): the terminal's state flags.
    /// </summary>
    public class FR03_Request
    {
        public FR03_DeviceInfo deviceInfo { get; set; }
    }

    public class FR03_DeviceInfo
    {
        public string checkDoorOpen { get; set; }
        public string checkCamera { get; set; }
        public string checkCard { get; set; }
        public string coverOpen { get; set; }
        public string checkMemory { get; set; }
    }
}
