/*
 * Holds one room entry or exit read from a terminal, with the user it names and that terminal's
 * ID, address, port and location, and declares the delegate that receives such an event.
 */
using System;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// A room entry/exit (입실/퇴실, TA 145/146) read from a terminal, handed over through
    /// FPClient.HandOverInOutEvent.
    /// </summary>
    public class InOutEvent
    {
        public int DEV_ID;
        public string stAuthID;
        public string userID;
        public string userName;
        public DateTime dtEventDate;
        public string stTA;
        public string eventType;
        public string FPSystemID;
        public string FPSystemIP;
        public string FPLocation;
        public int FPSystemPort;

        public override string ToString()
        {
            // Prints every field in brackets on one line, with the date cut to whole seconds, so
            // two events within the same second print the same date.
            return string.Format("DEV_ID [{0}] AuthID [{1}] userID [{2}] name [{3}] date [{4}] TA [{5}] type [{6}] FP [{7}] [{8}:{9}] [{10}]",
                DEV_ID, stAuthID, userID, userName, dtEventDate.ToString("yyyy-MM-dd HH:mm:ss"), stTA, eventType, FPSystemID, FPSystemIP, FPSystemPort, FPLocation);
        }
    }

    public delegate void HandOverInOutEventDelegate(InOutEvent inOutEvent);
}
